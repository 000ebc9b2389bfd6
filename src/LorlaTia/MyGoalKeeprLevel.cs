/*
 * Ties goalkeeper difficulty to the player's score and unlocks game modes. Each frame, Update
 * reads the score from the current mode's static field or the saved "PScore" and maps it to level
 * 0–6 on GoalKeeperLevel.share. The first time a band is reached while its "g1".."g6" flag is
 * unset, it shows s2 until the countdown ends, then saves the flag. At 12000 in a mode scene whose
 * next unlock is pending, it raises missionSuccess. OnGUI then draws the unlock panel, whose
 * button saves the flag GameMode reads.
 */
using UnityEngine;
namespace LorlaTia
{
	public class MyGoalKeeprLevel : MonoBehaviour
	{
		public static bool countr=false;
		/// <summary>
		/// temp2 lets each band's flag save and s2 hide run once; OnlyTimeAttack's end screen
		/// resets it to 0.
		/// </summary>
		public static int temp1,temp2;
		public static bool missionSuccess;
		public GUISkin skin;
		int count;
		public GameObject s2;
		private int countergame=0;
		private int playerscore;
		private bool callOnce;
		private int time;
		public float timeLeft=5.0f;
		void Start() 
		{
			time=(int)timeLeft;
			// In the base scene, temp2 is seeded from the saved score band, e.g. 6000 gives 2; a
			// score of 3000 or less matches no branch and leaves temp2 at its previous static
			// value.
			if(Application.loadedLevelName=="1.Shoot")
			{
				playerscore=PlayerPrefs.GetInt("PScore");
				if(playerscore>3000 && playerscore<=5000)
				{
					temp2=1;
				}else if(playerscore>5000 && playerscore<=7000)
				{
					temp2=2;
				}else if(playerscore>7000 && playerscore<=8000)
				{
					temp2=3;
				}else if(playerscore>8000 && playerscore<=10000)
				{
					temp2=4;
				}else if(playerscore>10000 && playerscore<=12000)
				{
					temp2=5;
				}else if(playerscore>12000)
				{
					temp2=6;
				}
			}else{
				
				temp2=0;
			}
			// missionSuccess is static, so it is cleared here to keep a previous scene's panel
			// from showing.
			s2.SetActive(false);
			missionSuccess=false;
		}
		void Awake(){
		}
		void Update()
		{
			// Any scene other than the three mode scenes uses the saved "PScore".
			if(Application.loadedLevelName=="1.Shoot _timer")
			{
				playerscore=OnlyTimeAttack.yourscore;
			}else if(Application.loadedLevelName=="1.Shoot arcade")
			{
				playerscore=ArcadeMode.yourscore;
			}else if(Application.loadedLevelName=="1.Shoot _dontmiss")
			{
				playerscore=DontMissTimer.yourscore;
			}else
			{
				playerscore=PlayerPrefs.GetInt("PScore");
			}
			// Adjacent bands share their edges and the earlier test wins, so 3000 gives level 0,
			// 5000 gives level 1 and 12000 gives level 5; only scores above 12000 give level 6.
			if(playerscore<=3000)
			{
				GoalKeeperLevel.share.setLevel(0);
			}else if(playerscore>=3000 && playerscore<=5000)
			{
				
				GoalKeeperLevel.share.setLevel(1);
				if(PlayerPrefs.GetInt("g1")!=1)
				{
					// time and timeLeft are not reset between bands, so the countdown runs once
					// per scene load. The first unset band shows s2 until time reaches 0; any
					// later unset band finds time already 0 and saves its flag at once.
					if(time>0){
						timeLeft -= Time.deltaTime;
						time = (int)timeLeft;
					}
					temp2=0;
					if(time>0)
					{
						s2.SetActive(true);
					}else if(temp2<1)
					{
						PlayerPrefs.SetInt("g1",1);
						s2.SetActive(false);
						temp2++;	
					}
				}
			}else if(playerscore>=5000 && playerscore<=7000)
			{
				// Once the previous band's flag is saved, temp2 is reset every frame so this
				// band's one-time steps can run.
				if(PlayerPrefs.GetInt("g1")==1)
				{
					temp2=0;
				}
				GoalKeeperLevel.share.setLevel(2);
				if(PlayerPrefs.GetInt("g2")!=1)
				{
					if(time>0){
						timeLeft -= Time.deltaTime;
						time = (int)timeLeft;
					}
					if(time>0)
					{
						s2.SetActive(true);
					}else if(temp2<1)
					{
						PlayerPrefs.SetInt("g2",1);
						s2.SetActive(false);
						temp2++;	
					}
				}
				if(PlayerPrefs.GetInt("g2")==1 && temp2<1)
				{
					s2.SetActive(false);
					temp2++;
				}
				print(PlayerPrefs.GetInt("g2")+"second"+temp2);
			}else if(playerscore>=7000 && playerscore<=8000)
			{
				
				if(PlayerPrefs.GetInt("g2")==1)
				{
					temp2=0;
				}
				GoalKeeperLevel.share.setLevel(3);
				if(PlayerPrefs.GetInt("g3")!=1)
				{
					if(time>0){
						timeLeft -= Time.deltaTime;
						time = (int)timeLeft;
					}
					if(time>0)
					{
						s2.SetActive(true);
					}else if(temp2<1)
					{
						PlayerPrefs.SetInt("g3",1);
						s2.SetActive(false);
						temp2++;	
					}
				}
			}else if(playerscore>=8000 && playerscore<=10000)
			{
				
				if(PlayerPrefs.GetInt("g3")==1)
				{
					temp2=0;
				}
				GoalKeeperLevel.share.setLevel(4);
				if(PlayerPrefs.GetInt("g4")!=1)
				{
					if(time>0){
						timeLeft -= Time.deltaTime;
						time = (int)timeLeft;
					}
					if(time>0)
					{
						s2.SetActive(true);
					}else if(temp2<1)
					{
						PlayerPrefs.SetInt("g4",1);
						s2.SetActive(false);
						temp2++;	
					}
				}
			}else if(playerscore>=10000 && playerscore<=12000)
			{
				
				if(PlayerPrefs.GetInt("g4")==1)
				{
					temp2=0;
				}
				GoalKeeperLevel.share.setLevel(5);
				if(PlayerPrefs.GetInt("g5")!=1)
				{
					if(time>0){
						timeLeft -= Time.deltaTime;
						time = (int)timeLeft;
					}
					if(time>0)
					{
						s2.SetActive(true);
					}else if(temp2<1)
					{
						PlayerPrefs.SetInt("g5",1);
						s2.SetActive(false);
						temp2++;	
					}
				}
			}else{
				if(PlayerPrefs.GetInt("g5")==1)
				{
					temp2=0;
				}
				if(PlayerPrefs.GetInt("g6")!=1)
				{
					if(time>0){
						timeLeft -= Time.deltaTime;
						time = (int)timeLeft;
					}
					if(time>0)
					{
						s2.SetActive(true);
					}else if(temp2<1)
					{
						PlayerPrefs.SetInt("g6",1);
						s2.SetActive(false);
						temp2++;	
					}
				}
				GoalKeeperLevel.share.setLevel(6);
			}
			// Fires at 12000 or more until "araceunlock" is saved, which the panel button does, so
			// the panel stops reappearing after confirmation.
			if(Application.loadedLevelName=="1.Shoot" && PlayerPrefs.GetInt("araceunlock")!=1 && countergame<1 && playerscore>=12000)
			{
				TimeAttackMode.level_cleared=false;
				missionSuccess=true;
			}
			
			// Arcade also requires Shoot.playerchances below 1; ArcadeMode.isEnd is cleared while
			// the panel is up, and the button sets it back to true.
			if(Application.loadedLevelName=="1.Shoot arcade" && PlayerPrefs.GetInt("timergame")!=1 && countergame<1 && playerscore>=12000 && Shoot.playerchances<1)
			{
				ArcadeMode.isEnd=false;
				missionSuccess=true;
			}
			if(Application.loadedLevelName=="1.Shoot _timer")
			{
				print("in condition");
				if(PlayerPrefs.GetInt("dontmiss")!=1)
				{
					// Needs OnlyTimeAttack.GameEnd, which is cleared as the panel is raised; the
					// button restores it and saves "dontmiss".
					if(countergame<1 && playerscore>=12000 && OnlyTimeAttack.GameEnd)
					{	OnlyTimeAttack.GameEnd=false;
						missionSuccess=true;
					}
				}else
				{
				}
				
			}else
			{
			}
			
		}
		void OnGUI()
		{
			// Scenes other than the three named ones show the panel with no message; skin styles
			// up to index 87 are used.
			if(missionSuccess)
			{
				GUI.Box(new Rect(0, 0, Screen.width, Screen.height),string.Empty ,skin.customStyles[4]);
				GUI.Box(new Rect(Screen.width*0.1f,Screen.height*0.1f,Screen.width*0.8f,Screen.height*0.8f),string.Empty,skin.customStyles[87]);
				if(Application.loadedLevelName=="1.Shoot")
				{
					GUI.Label(new Rect(Screen.width*0.12f ,Screen.height*0.52f,Screen.width*0.7f,Screen.height*0.1f), "Arcade Mode Of Game Has been Unlocked",skin.customStyles[15]);
				}else if(Application.loadedLevelName=="1.Shoot arcade")
				{
					GUI.Label(new Rect(Screen.width*0.12f ,Screen.height*0.52f,Screen.width*0.7f,Screen.height*0.1f), "Timer Mode Of Game Has been Unlocked",skin.customStyles[15]);
				}else if(Application.loadedLevelName=="1.Shoot _timer")
				{
					GUI.Label(new Rect(Screen.width*0.12f ,Screen.height*0.52f,Screen.width*0.7f,Screen.height*0.1f), "Dont Miss Mode Of Game Has been Unlocked",skin.customStyles[15]);
				}else
				{
					
				}
				if(GUI.Button (new Rect(Screen.width*0.75f,Screen.height*0.75f,Screen.width*0.12f,Screen.height*0.12f),string.Empty,skin.customStyles[83]))
				{
					if(Application.loadedLevelName=="1.Shoot")
					{
						print(missionSuccess);
						PlayerPrefs.SetInt("araceunlock",1);
						missionSuccess=false;
					}
					if(Application.loadedLevelName=="1.Shoot arcade")
					{
						print(missionSuccess);
						ArcadeMode.isEnd=true;
						
						PlayerPrefs.SetInt("timergame",1);
						missionSuccess=false;
					}
					if(Application.loadedLevelName=="1.Shoot _timer")
					{
						print(missionSuccess);
						OnlyTimeAttack.GameEnd=true;
						PlayerPrefs.SetInt("dontmiss",1);
						missionSuccess=false;
					}
				}
			}
		}
	}
}
