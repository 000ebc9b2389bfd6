/*
 * Runs a 60-second time-attack round. Start clears the shared counters, sets goalkeeper level 0
 * and zeroes the "g1".."g6" flags, so MyGoalKeeprLevel's band popups return each round. Update
 * counts down unless paused and sets GameEnd at zero; it also works out accuracy, counts a
 * 12000-point clear and starts the fail-ad coroutine, each once per scene load. OnGUI draws the
 * score and timer HUD, the results panel while GameEnd holds, and the pause panel otherwise.
 */
using UnityEngine;
using System.Collections;
namespace LorlaTia
{
	public class OnlyTimeAttack : MonoBehaviour
	{
		
		
		private int targetscore;
		public GUISkin skin;
		/// <summary>
		/// yourscore is static so MyGoalKeeprLevel can read it; this class only ever sets it to 0.
		/// </summary>
		public static int level,yourscore=0;
		public static string MyStatus;
		int  time;
		public float timeLeft=60.0f;
		/// <summary>
		/// MyGoalKeeprLevel clears this while its unlock panel is raised and sets it back when
		/// dismissed.
		/// </summary>
		public static bool GameEnd;
		bool  level_cleared;
		bool level_failed;
		int y;
		bool pause;
		public static bool letdo;
		int count;
		float percent;
		bool unityplay;
		string percentText;
		int m=0;
		void Start () 
		{
			GameEnd=false;
			yourscore=0;
			GoalKeeperLevel.share.setLevel(0);
			PlayerPrefs.SetInt("s3",0);
			Shoot.goolscored=0;
			MyShootCalculator.shootcount=0;
			time=(int)timeLeft;
			PlayerPrefs.SetInt("g1",0);
			PlayerPrefs.SetInt("g2",0);
			PlayerPrefs.SetInt("g3",0);
			PlayerPrefs.SetInt("g4",0);
			PlayerPrefs.SetInt("g5",0);
			PlayerPrefs.SetInt("g6",0);
			m=0;
		}
	
		void Update () 
		{
			if(Input.GetKeyDown(KeyCode.Escape))
			{
				pause=true;
			}
			// time is the truncated remainder, so it hits 0 once timeLeft drops below 1, ending
			// the round after about 59 seconds; while paused, neither countdown nor end check
			// runs.
			if(time>0 && pause==false)
			{
				timeLeft -= Time.deltaTime;
				time = (int)timeLeft;
			}else if(pause==false)
			{
				GameEnd=true;
			}
			if(GameEnd==true && count<1)
			{
				// Accuracy is goals over shots, truncated for display: 2 goals from 3 shots gives
				// 66.6, shown as "66%"; no shots gives "0%".
				percent=MyShootCalculator.shootcount>0 ? ((float)Shoot.goolscored/MyShootCalculator.shootcount)*100 : 0f;
				percentText=((int)percent).ToString()+"%";
				count++;
			}
			// level_cleared limits the "Completedscore" increment to one per scene load even while
			// the score stays at 12000 or more.
			if(yourscore>=12000 && !level_cleared)
			{
				DemoShoot.iswall=true;
				PlayerPrefs.SetInt("Completedscore",PlayerPrefs.GetInt("Completedscore")+1);
				level_cleared=true;
			}
			if(GameEnd==true && m<1)
			{
				StartCoroutine("failedd");
				m++;
			}
			
		}
		IEnumerator completee(){
			for(int i=0;i<=20;i++){
				yield return new WaitForSeconds(0.00F);
				
			}
			AdsManager.Instance.CompleteAd_Unity_Admob_Applovin_StartAppIntertitial();
		}
		/// <summary>
		/// 21 zero-second waits show the ad a few frames after the round ends.
		/// </summary>
		IEnumerator failedd(){
			for(int i=0;i<=20;i++){
				yield return new WaitForSeconds(0.00F);
				
			}
			AdsManager.Instance.FailAd_Heyzapp_Admob_Unity_Applovin_Startapp();
		}
		private void OnGUI()
		{
			if(!letdo)
			{
				if(GUI.Button(new Rect(0,Screen.height*0.18f,Screen.width*0.2f,Screen.height*0.1f), yourscore+string.Empty,skin.customStyles[9]))
				{
					
				}
				if(GUI.Button(new Rect(0,Screen.height*0.04f,Screen.width*0.2f,Screen.height*0.1f), time+string.Empty,skin.customStyles[10]))
				{
					
				}
			}if(GameEnd)
				{
					MyGoalKeeprLevel.temp2=0;
				// Runs every GUI event while results show, so "highTime" always holds the best
				// score saved.
				if(PlayerPrefs.GetInt("highTime")<yourscore)
				{
					PlayerPrefs.SetInt("highTime",yourscore);
				}
				GUI.Box (new Rect(0,0,Screen.width, Screen.height),string.Empty,skin.customStyles[4]);
				GUI.Box (new Rect(Screen.width*0.1f,Screen.height*0.1f,Screen.width*0.8f,Screen.height*0.8f),string.Empty,skin.customStyles[27]);
				GUI.Label(new Rect(Screen.width*0.45f,Screen.height*0.26f,Screen.width*0.2f,Screen.height*0.09f),string.Empty+MyShootCalculator.shootcount,skin.customStyles[15]);
				GUI.Label(new Rect(Screen.width*0.45f,Screen.height*0.36f,Screen.width*0.2f,Screen.height*0.09f),string.Empty+Shoot.goolscored,skin.customStyles[15]);
				GUI.Label(new Rect(Screen.width*0.45f,Screen.height*0.45f,Screen.width*0.2f,Screen.height*0.09f),percentText,skin.customStyles[15]);
				GUI.Label(new Rect(Screen.width*0.45f,Screen.height*0.55f,Screen.width*0.2f,Screen.height*0.09f),string.Empty+yourscore,skin.customStyles[15]);
				GUI.Label(new Rect(Screen.width*0.45f,Screen.height*0.65f,Screen.width*0.2f,Screen.height*0.09f),string.Empty+PlayerPrefs.GetInt("highTime"),skin.customStyles[15]);
				// These statics outlive the scene load, so they are cleared before leaving; replay
				// also clears goals and score.
				if(GUI.Button(new Rect(Screen.width*0.5f,Screen.height*0.75f,Screen.width*0.2f,Screen.height*0.12f),string.Empty,skin.customStyles[29]))
				{
					MyGoalKeeprLevel.temp2=0;
					MyShootCalculator.shootcount=0;
					Application.LoadLevel(0);
				}
				if(GUI.Button(new Rect(Screen.width*0.25f,Screen.height*0.75f,Screen.width*0.2f,Screen.height*0.12f),string.Empty,skin.customStyles[30]))
				{
					MyGoalKeeprLevel.temp2=0;
					Shoot.goolscored=0;
					MyShootCalculator.shootcount=0;
					yourscore=0;
					Application.LoadLevel("1.Shoot _timer");
					
					
				}
				
			}
			// Shown only before the round ends; resume clears pause so the countdown restarts.
			if(pause && !GameEnd)
			{
				GUI.Box (new Rect(0,0,Screen.width, Screen.height),string.Empty,skin.customStyles[4]);
				GUI.Box (new Rect(Screen.width*0.1f,Screen.height*0.1f,Screen.width*0.8f,Screen.height*0.8f),string.Empty,skin.customStyles[19]);
				if(GUI.Button (new Rect(Screen.width*0.375f,Screen.height*0.325f,Screen.width*0.25f,Screen.height*0.13f),string.Empty,skin.customStyles[20]))
				{
					pause=false;
				}
				
				if(GUI.Button (new Rect(Screen.width*0.375f,Screen.height*0.525f,Screen.width*0.25f,Screen.height*0.13f),string.Empty,skin.customStyles[22]))
				{
					Shoot.goolscored=0;
					MyShootCalculator.shootcount=0;
					yourscore=0;
					GameEnd=false;
					Application.LoadLevel("1.Shoot _timer");
				}
				
				if(GUI.Button (new Rect(Screen.width*0.375f,Screen.height*0.725f,Screen.width*0.25f,Screen.height*0.13f),string.Empty,skin.customStyles[21]))
				{
					GameEnd=false;
					Application.LoadLevel(0);
				}
				
			}
		
		
		}
		
		
		
	}
}
