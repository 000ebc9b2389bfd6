/*
 * Shows a team-picker screen: back and next buttons step through flags, and a start button
 * launches the scene for the mode named in GameMode.levelname. The choice lives in two PlayerPrefs
 * keys, "country" (1 to 39) and "f_value", a skin style index from 43 to 81. Start restores these
 * keys, the arrow buttons keep them in step, and countryName turns the style index into label
 * text. Starting a match resets that mode's counters and raises loadingbool so OnGUI covers the
 * screen. It then runs a coroutine that waits some frames before loading the scene.
 */
using System;
using System.Collections;
using System.Threading;
using UnityEngine;
using System.Collections.Generic;
using LorlaTia;

public class PurchasingMenu : MonoBehaviour

{
	public GUISkin skin;

	public String countryname=string.Empty;
	/// <summary>
	/// Index into skin.customStyles for the flag drawn in OnGUI; countryName also keys on it, so 43
	/// to 81 give a name and any other value reads NOT FOUND.
	/// </summary>
	int flag_value;
	public  Texture loadingz;
	/// <summary>
	/// Set when a mode is launched; from then on OnGUI draws loadingz over the whole screen until
	/// the scene changes.
	/// </summary>
	public bool loadingbool;



	void Start()
	{
loadingbool=false;


		// GetInt returns 0 for a key never saved, so a first run, or a saved first entry (1),
		// takes the else branch and writes the defaults country 1 and style 43.
		if(PlayerPrefs.GetInt ("country")>1)
		{


			// Restored before countryName runs, because the name is derived from this index.
			flag_value=PlayerPrefs.GetInt("f_value");

			countryName();
		}
else
		{
			PlayerPrefs.SetInt("country",1);
			countryname="Brazil";
			flag_value=43;
			PlayerPrefs.SetInt("f_value",flag_value);
		}
	}



	void Update()
	{



		//Keyevent
		if (Input.GetKeyDown(KeyCode.Escape))
		{
			// Goes back to the scene one build index before this one.
			Application.LoadLevel(Application.loadedLevel-1);
		}

	}


	void OnGUI()
	{
		// Draw order: full-screen background, a panel over the middle 80 percent, the flag style,
		// then the name label below it.
		GUI.Box (new Rect (0, 0, Screen.width, Screen.height), String.Empty, skin.customStyles [4]);

		GUI.Box (new Rect (Screen.width *0.1f, Screen.height*0.1f, Screen.width*0.8f, Screen.height *0.8f), String.Empty, skin.customStyles [88]);

		GUI.Label (new Rect (Screen.width *0.25f, Screen.height*0.275f, Screen.width*0.5f, Screen.height *0.5f), String.Empty, skin.customStyles [flag_value]);

		GUI.Label (new Rect (Screen.width *0.25f, Screen.height*0.75f, Screen.width*0.5f, Screen.height *0.2f), countryname, skin.customStyles [82]);	
	


		//start new game
		if (GUI.Button (new Rect (Screen.width *0.8f, Screen.height*0.65f, Screen.width*0.12f, Screen.width *0.12f), String.Empty, skin.customStyles [83]))
		{
			
			// Every mode clears "s" before launching; challenge and dontmiss clear it again below.
			PlayerPrefs.SetInt("s",0);
			DemoShoot.iswall=false;

			if(GameMode.levelname=="Timer"){
				// Timer mode leaves "ar" at its saved value, so the score triggers credit
				// whichever total that value selects.
				this.loadingbool=true;
				StartCoroutine (Shoottimer());

				// The interstitial is requested in the same frame the delayed load is scheduled,
				// not after the scene change.
				AdsManager.Instance.ShowInterstitial();

			}
			else if(GameMode.levelname=="challange")
			{
				PlayerPrefs.SetInt("s",0);
				Shoot.goolscored = 0;
				MyShootCalculator.shootcount = 0;
				// "ar" 0 makes the Score trigger scripts add points to TimeAttackMode instead of
				// ArcadeMode.
				PlayerPrefs.SetInt("ar",0);

				// A Level never saved reads as 0, so the first challenge starts at level 1 with a
				// target of 150; later runs keep the saved values.
				if(PlayerPrefs.GetInt("Level")==0)
				{
					PlayerPrefs.SetInt("Level",1);
					PlayerPrefs.SetInt("TargetScore",150);

				}
				this.loadingbool=true;

				StartCoroutine (Shoot1());
				AdsManager.Instance.ShowInterstitial();
			}

			else if(GameMode.levelname=="arcade")
			{
				Shoot.goolscored = 0;
				MyShootCalculator.shootcount = 0;
				// Arcade starts with 10 chances and "ar" 1, which routes Score trigger points into
				// ArcadeMode.yourscore.
				Shoot.playerchances = 10;
				PlayerPrefs.SetInt("ar",1);
				PlayerPrefs.SetInt("currentscore",0);
				this.loadingbool=true;

				StartCoroutine (Shootarcade());
				AdsManager.Instance.ShowInterstitial();
			}
			else if(GameMode.levelname=="dontmiss"){

				Shoot.goolscored = 0;
				PlayerPrefs.SetInt("s",0);
				PlayerPrefs.SetInt("s2",0);
				MyShootCalculator.shootcount = 0;
				this.loadingbool=true;
				StartCoroutine (Shootdontmiss());
				AdsManager.Instance.ShowInterstitial();



			}

		}






		//load back button code
		if (GUI.Button (new Rect (Screen.width *0.14f, Screen.height*0.45f, Screen.width*0.04f, Screen.height *0.15f), String.Empty, skin.customStyles [40]))
		{
			
			// Steps one entry back only while country is above 1; the style index is decremented
			// only while above 43, and both are saved.
			int i=PlayerPrefs.GetInt("country");
			print(flag_value+","+i);
			if(i>1)
			{
				if(flag_value>43)
				{
					flag_value--;
				}
				i--;
				PlayerPrefs.SetInt("country",i);
				
				PlayerPrefs.SetInt("f_value",flag_value);
			}

			// Refreshes the label even when nothing moved, as at the first entry.
			countryName();

			GUI.Label (new Rect (Screen.width *0.23f, Screen.height*0.25f, Screen.width*0.55f, Screen.height *0.5f), "", skin.customStyles [flag_value]);
			
		}


		//load next button code
		if (GUI.Button (new Rect (Screen.width *0.82f, Screen.height*0.45f, Screen.width*0.04f, Screen.height *0.15f), String.Empty, skin.customStyles [41]))
		{
			

			           print(flag_value);
			print("ok");

			
			// Mirrors the back button with upper bounds 39 for country and 81 for the style index;
			// e.g. country 1, style 43 becomes country 2, style 44, shown as Austria.
			int i=PlayerPrefs.GetInt("country");
			if(i<39)
			{
				i++;
				if(flag_value<81)
				{
					flag_value++;
					PlayerPrefs.SetInt("f_value",flag_value);
				}
				PlayerPrefs.SetInt("country",i);
			}
			countryName();

			GUI.Label (new Rect (Screen.width *0.23f, Screen.height*0.25f, Screen.width*0.55f, Screen.height *0.5f), "", skin.customStyles [flag_value]);
			
		}
		// Drawn last so the loading texture sits on top of every widget above once a mode has
		// launched.
		if(loadingbool )
		{
			GUI.DrawTexture(new Rect (0, 0, Screen.width,Screen.height),loadingz);

		}

	}

	/// <summary>
	/// Runs 71 iterations of WaitForSeconds(0), each resuming on a later frame, so the challenge
	/// scene loads after roughly 71 frames while the overlay shows; the banner is hidden once the
	/// load is requested.
	/// </summary>
	IEnumerator Shoot1()
	{	


		for(int i=0;i<=70;i++)
		{
			yield return new WaitForSeconds(0);
		}

		Application.LoadLevel("1.Shoot");

		AdsManager.Instance.HideBanner();

	}

	

	/// <summary>
	/// Same frame delay as Shoot1, then loads the arcade scene and hides the banner.
	/// </summary>
	IEnumerator Shootarcade()
	{
		
		
		for(int i=0;i<=70;i++)
		{
			yield return new WaitForSeconds(0);
		}
		
		Application.LoadLevel("1.Shoot arcade");
		AdsManager.Instance.HideBanner();
		
	}


	/// <summary>
	/// Same frame delay as Shoot1, for the dontmiss scene.
	/// </summary>
	IEnumerator Shootdontmiss()
	{
		
		
		for(int i=0;i<=70;i++)
		{
			yield return new WaitForSeconds(0);
		}
		
		Application.LoadLevel("1.Shoot _dontmiss");
		AdsManager.Instance.HideBanner();
		
	}


	/// <summary>
	/// Same frame delay as Shoot1, for the timer scene.
	/// </summary>
	IEnumerator Shoottimer()
	{		
		
		
		for(int i=0;i<=70;i++)
		{
			yield return new WaitForSeconds(0);
		}
		
		Application.LoadLevel("1.Shoot _timer");
		AdsManager.Instance.HideBanner();
		
	}



	/// <summary>
	/// Maps each flag_value from 43 to 81 to one name, in the order the next and back buttons step
	/// through them; any other value gives NOT FOUND.
	/// </summary>
	void countryName()
	{
		if(flag_value==43)
		{
			countryname="Brazil";
		}
		else if(flag_value==44)
		{	
			countryname="Austria";
		}
		else if(flag_value==45)
		{	
			countryname="Belgium";
		}
		else if(flag_value==46)
		{	
			countryname="Bosnia & Herzegovina";
		}
		else if(flag_value==47)
		{	
			countryname="Argentina";
		}
		else if(flag_value==48)
		{	
			countryname="Chile";
		}
		else if(flag_value==49)
		{	
			countryname="Colombia";
		}
		else if(flag_value==50)
		{	
			countryname="Costa Rica state";
		}
		else if(flag_value==51)
		{	
			countryname="Côte d'Ivoire";
		}
		else if(flag_value==52)
		{	
			countryname="Croatia";
		}
		else if(flag_value==53)
		{	
			countryname="Czech Republic";
		}
		else if(flag_value==54)
		{	
			countryname="Denmark";
		}
		else if(flag_value==55)
		{	
			countryname="Ecuador";
		}
		else if(flag_value==56)
		{	
			countryname="England";
		}
		else if(flag_value==57)
		{	
			countryname="France";
		}
		else if(flag_value==58)
		{	
			countryname="Germany";
		}
		else if(flag_value==59)
		{	
			countryname="Ghana";
		}
		else if(flag_value==60)
		{	
			countryname="Greece";
		}
		else if(flag_value==61)
		{	
			countryname="Guinea";
		}
		else if(flag_value==62)
		{	
			countryname="Hungary";
		}
		else if(flag_value==63)
		{	
			countryname="Iran";
		}
		else if(flag_value==64)
		{	
			countryname="Iraq";
		}
		else if(flag_value==65)
		{	
			countryname="Italy";
		}
		else if(flag_value==66)
		{	
			countryname="Mexico";
		}
		else if(flag_value==67)
		{	
			countryname="Netherlands";
		}
		else if(flag_value==68)
		{	
			countryname="Paraguay";
		}
		else if(flag_value==69)
		{	
			countryname="Poland";
		}
		else if(flag_value==70)
		{	
			countryname="Portugal";
		}
		else if(flag_value==71)
		{	
			countryname="Romania";
		}
		else if(flag_value==72)
		{	
			countryname="Russia";
		}
		else if(flag_value==73)
		{	
			countryname="Senegal";
		}
		else if(flag_value==74)
		{	
			countryname="Slovakia";
		}
		else if(flag_value==75)
		{	
			countryname="Spain";
		}
		else if(flag_value==76)
		{	
			countryname="Sweden";
		}
		else if(flag_value==77)
		{	
			countryname="Switzerland";
		}
		else if(flag_value==78)
		{	
			countryname="Turkey";
		}
		else if(flag_value==79)
		{	
			countryname="Ukraine";
		}
		else if(flag_value==80)
		{	
			countryname="Uruguay";
		}
		else if(flag_value==81)
		{	
			countryname="USA";
		}
		else
		{
			countryname="NOT FOUND";
		}
		}

}
