// Stand-in for the online leaderboard that LeaderBoardSample posts to: a small HTTP server on
// 127.0.0.1 at the port given. It answers GET .../lb/<code>/add-pipe/<name>/<score>, sent
// directly or through http_proxy (then the request line carries the whole URL): it keeps the
// higher score for each name and answers every entry as "name|score" lines, highest first.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

public static class LeaderboardServer
{
	public static void Main(string[] args)
	{
		var listener = Listen(int.Parse(args[0]));
		Console.WriteLine("leaderboard on " + listener.LocalEndpoint);
		Serve(listener);
	}

	// Port 0 takes a free one.
	public static TcpListener Listen(int port)
	{
		var listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		return listener;
	}

	public static void Serve(TcpListener listener)
	{
		var scores = new Dictionary<string, int>();
		while (true)
		{
			using (var client = listener.AcceptTcpClient())
			using (var stream = client.GetStream())
			{
				var reader = new StreamReader(stream, Encoding.ASCII);
				var request = (reader.ReadLine() ?? string.Empty).Split(' ');
				while (!string.IsNullOrEmpty(reader.ReadLine())) { }
				string status = "404 Not Found", body = string.Empty;
				var path = request.Length > 1 ? new Uri(new Uri("http://leaderboard"), request[1]).AbsolutePath.Split('/') : new string[0];
				int score;
				// path: "", "lb", code, "add-pipe", name, score
				if (request[0] == "GET" && path.Length == 6 && path[1] == "lb" && path[3] == "add-pipe" && int.TryParse(path[5], out score))
				{
					var name = Uri.UnescapeDataString(path[4]);
					int old;
					if (!scores.TryGetValue(name, out old) || score > old) scores[name] = score;
					status = "200 OK";
					body = string.Concat(scores.OrderByDescending(s => s.Value).Select(s => s.Key + "|" + s.Value + "\n"));
				}
				var bytes = Encoding.UTF8.GetBytes(body);
				var head = Encoding.ASCII.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: text/plain; charset=utf-8\r\nContent-Length: " + bytes.Length + "\r\nConnection: close\r\n\r\n");
				stream.Write(head, 0, head.Length);
				stream.Write(bytes, 0, bytes.Length);
			}
		}
	}
}
