/*
 * Title screen: the start button moves to ModeScene, and Escape swaps the menu for a quit dialog
 * whose yes button quits and no button returns. On the first Start in a run, the static counter i
 * causes sound-on defaults to be written to PlayerPrefs.
 */
using System;
using UnityEngine;

public class StartScene : MonoBehaviour
{
	public GUISkin skin;
	/// <summary>
	/// Static, so it survives scene loads within one run; Start writes the sound defaults only
	/// while it is 1 and then sets it to 2.
	/// </summary>
	public static int i = 1;
	/// <summary>
	/// While true, OnGUI shows the quit dialog instead of the main buttons; Escape sets it and the
	/// no button clears it.
	/// </summary>
	bool exit;
	
	void Start()
	{
		
		if (i == 1)
		{
			PlayerPrefs.SetInt("SoundOn", 1);
			PlayerPrefs.SetInt("SoundOff", 0);
			i = 2;
		}
		
	}
	
	void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			exit = true;
		}
		
	}
	
	void OnGUI()
	{
		// The background is drawn on both branches; the dialog branch adds an overlay box and a
		// panel on top of it.
		GUI.Box (new Rect (0, 0, Screen.width, Screen.height), String.Empty, skin.customStyles [0]);
		
		if(!exit)
		{
			//start button
			if (GUI.Button (new Rect (Screen.width *0.75f, Screen.height*0.5f, Screen.width* 0.2f,Screen.height *0.1f), String.Empty, skin.customStyles [1]))
			{	
					Application.LoadLevel ("ModeScene");	
			}
			//about button
			if (GUI.Button (new Rect (Screen.width *0.75f, Screen.height*0.65f, Screen.width* 0.2f,Screen.height *0.1f), String.Empty, skin.customStyles [2]))
			{
			}
			//exit menu button
			if (GUI.Button (new Rect (Screen.width*0.75f, Screen.height*0.8f, Screen.width*0.2f, Screen.height*0.1f), String.Empty, skin.customStyles [3]))
			{
			}		
		}
		
		else
		{
			GUI.Box (new Rect (0, 0, Screen.width, Screen.height), String.Empty, skin.customStyles [4]);
			
			GUI.Box (new Rect (Screen.width *0.1f, Screen.height*0.1f, Screen.width*0.8f, Screen.height *0.7f), String.Empty, skin.customStyles [25]);
			
			
			
			//yes button
			if (GUI.Button (new Rect (Screen.width *0.18f, Screen.height*0.25f, Screen.width* 0.25f,Screen.height *0.1f), String.Empty, skin.customStyles [23]))
			{
				// Application.Quit has no effect when running inside the editor.
				Application.Quit();
			}
			
			//No Button
			if (GUI.Button (new Rect (Screen.width *0.18f, Screen.height*0.38f, Screen.width* 0.25f,Screen.height *0.1f), String.Empty, skin.customStyles [24]))
			{
				exit = false;
				
				
			}
			
			//More Games
			if (GUI.Button (new Rect (Screen.width *0.18f, Screen.height*0.5f, Screen.width*0.25f, Screen.height* 0.1f), String.Empty, skin.customStyles [2]))
			{
		
				
			}
		}
	}
	
	
}
