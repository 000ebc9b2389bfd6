// Stand-in for the score-popup package: a small working replacement. A pushed value or text is
// drawn as an IMGUI label for two seconds by the ScoreFlash (or ScoreFlashLayout) in the scene.
using System.Collections.Generic;
using UnityEngine;

public class ScoreFlash : MonoBehaviour
{
	class Flash { public string text; public float left = 2; }

	static readonly List<Flash> flashes = new List<Flash>();

	public static void Push(object message) { flashes.Add(new Flash { text = message.ToString() }); }

	protected void Update()
	{
		foreach (var f in flashes) f.left -= Time.deltaTime;
		flashes.RemoveAll(f => f.left <= 0);
	}

	protected void OnGUI()
	{
		for (int i = 0; i < flashes.Count; i++)
			GUI.Label(new Rect(Screen.width * 0.4f, Screen.height * (0.3f + 0.1f * i), Screen.width * 0.2f, Screen.height * 0.1f), flashes[i].text, null);
	}
}

public class ScoreFlashLayout : ScoreFlash
{
	public void Push(string text) { ScoreFlash.Push(text); }
}
