/*
 * Submits the player's score to an online leaderboard and draws the list the server returns. Every
 * frame, Update copies the stored Completedscore and the typed name into fields, using PlayerName
 * when the field is empty. A save button sends both through a coroutine and switches to the
 * leaderboard state. OnGUI draws only while the gameover pref is 10, and highScores decides
 * whether it shows a loading line or the parsed entries.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;
using UnityEngine.UI;

public class LeaderBoardSample : MonoBehaviour {

	private int totalScore;

	private string PRIVATEURL =
		"http://dreamlo.com/lb/YOUR_DREAMLO_PRIVATE_CODE";

	private string PUBLICURL =
		"https://scores.example/";

	private GUIStyle guiStyle = new GUIStyle();

	public GameObject bgload;
	public GameObject bgloadcup;
	private enum gameState {
		waiting,
		running,
		enterscore,
		leaderboard
	}

	public InputField maininput;
	static public bool onetimed= true;
	/// <summary>
	/// Starts as waiting, for which OnGUI draws nothing inside its area.
	/// </summary>
	private gameState gs;
	 string playerName = "alex";
	
	public string playername = "alex";

	/// <summary>
	/// Stays empty until a request returns, and OnGUI treats empty as still loading.
	/// </summary>
	private string highScores = string.Empty;
	


	/// <summary>
	/// Sends the name and score to the add-pipe endpoint and stores the response body in highScores
	/// for OnGUI to parse.
	/// </summary>
	System.Collections.IEnumerator AddScoreWithPipe() {
		WWW www = new WWW(PRIVATEURL+"/add-pipe/"+
		                  WWW.EscapeURL(Clean(playerName))+"/"+totalScore);
		yield return www;
		highScores = www.text;
	}
	
	/// <summary>
	/// Sends the score, then runs GetScores to fill highScores from the public list.
	/// </summary>
	System.Collections.IEnumerator AddScore() {
		WWW www = new WWW(this.PRIVATEURL+"/add/"+
		                  WWW.EscapeURL(Clean(this.playerName))+"/"+totalScore);
		yield return www;
		StartCoroutine(this.GetScores());
	}
	
	System.Collections.IEnumerator GetScores() {
		WWW www = new WWW(this.PUBLICURL + "/pipe");
		yield return www;
		highScores = www.text;
	
	}
	
	/// <summary>
	/// Removes '/' and '|' so a name cannot add URL path segments or extra fields to the
	/// '|'-separated reply; e.g. "a/b|c" becomes "abc".
	/// </summary>
	private string Clean(string s) {
		s = s.Replace("/", string.Empty);
		s = s.Replace("|", string.Empty);
		return s;
	}
	
	// Use this for initialization
	void Start () {

		bgload.SetActive (false);
		bgloadcup.SetActive (false);
		// Seeds the score key with 0 so that Update's read has a stored value.
		if(!PlayerPrefs.HasKey("Completedscore")){
			PlayerPrefs.SetInt("Completedscore",0);
			
			
		}
	
	}


	/// <summary>
	/// Resetting gameover stops OnGUI from drawing, and both backgrounds are hidden.
	/// </summary>
	public void backedbtn(){
		PlayerPrefs.SetInt("gameover",0);
		bgload.SetActive (false);
		bgloadcup.SetActive (false);
	}
	// Update is called once per frame
	void Update () {
		totalScore = PlayerPrefs.GetInt ("Completedscore");
		maininput.characterLimit = 15;
		playerName = maininput.text;
		PlayerPrefs.SetString("savename",playerName);
	
		playerName = PlayerPrefs.GetString("savename");
		// An empty input field falls back to PlayerName, which is also saved under savename.
		if(playerName == string.Empty){
		
			playerName = "PlayerName";
			PlayerPrefs.SetString("savename",playerName);
			
			
			playerName = PlayerPrefs.GetString("savename");
			
		}
	}
	public void getsignin(){
		
		gs = gameState.enterscore;

	}
	/// <summary>
	/// Setting gameover to 10 turns on OnGUI drawing, and the submit reply then fills highScores.
	/// </summary>
	public void savebtn(){
		PlayerPrefs.SetInt ("gameover", 10);
		StartCoroutine(AddScoreWithPipe());
		gs = gameState.leaderboard;



	}
	public void savebtnLeaderboard(){
		PlayerPrefs.SetInt ("gameover", 10);
		StartCoroutine(AddScoreWithPipe());
		gs = gameState.leaderboard;
	}
	void OnGUI() {
		if (PlayerPrefs.GetInt ("gameover") == 10) {



			if(playerName == string.Empty){
				
				playerName = "PlayerName";
				PlayerPrefs.SetString("savename",playerName);
				
				
				playerName = PlayerPrefs.GetString("savename");
				
			}
			// The area starts about 3% from the left and 19% from the top and spans 55% of the
			// width; on a 1000x2000 screen it sits at (31, 380) and is 550 wide.
			GUILayout.BeginArea(new Rect(Screen.width*0.031f,Screen.height*0.190f, Screen.width * 0.55f, Screen.height));
			GUILayout.BeginVertical();

			if (gs == gameState.enterscore) {
				// Integer division scales the text with screen width; a width of 1080 gives size
				// 38.
				guiStyle.fontSize=Screen.width/28;

				guiStyle.normal.textColor =Color.yellow;
				GUILayout.Label("Toper of the Games are: "+PlayerPrefs.GetInt("Completedscore"),guiStyle);
			}
			if (gs == gameState.leaderboard) {
				guiStyle.fontSize=Screen.width/28;
				guiStyle.normal.textColor =Color.yellow;
				GUILayout.Label("Toper of the Games are:",guiStyle);
				// Shown until a reply arrives, and an empty reply keeps it showing.
				if (this.highScores == string.Empty) {
					GUILayout.Label("(loading...)",guiStyle);
				} else {
					bgload.SetActive(true);
					bgloadcup.SetActive(true);
					bgloadcup.SetActive(true);
			
					// One entry per line with '|'-separated fields; the first two are shown, e.g.
					// "a|5" gives "a" and "5". A line with fewer fields, such as an error, is shown whole.
					string[] strs = highScores.Split(new char[] {'\n'},
					                                 StringSplitOptions.RemoveEmptyEntries);
					foreach (string s in strs) {
						string[] entries = s.Split(new char[] {'|'},
						                           StringSplitOptions.RemoveEmptyEntries);
						if (entries.Length < 2) {
							GUILayout.Label(s,guiStyle);
							continue;
						}
						GUILayout.BeginHorizontal();
						GUILayout.Label(entries[0],guiStyle);
						GUILayout.Label(entries[1],guiStyle);
						GUILayout.EndHorizontal();
					}
				}
			}
	




			// These calls run even when no state branch drew anything, so every Begin is matched.
			GUILayout.EndVertical();
			GUILayout.EndArea();
		}
		
		
	
	}



}
