/*
 * Trigger zone worth 10 points: whenever any collider enters, it flashes 10, plays the crowd goal
 * sound and adds 10 to the total chosen by "ar". It also adds 10 to the timer or dontmiss total
 * when that scene is loaded.
 */
using UnityEngine;
using LorlaTia;

public class Score10 : MonoBehaviour {

	
	//====================
	// create sound
	//====================
	AudioClip clip_one;
	AudioClip clip_two;
	public AudioSource ad;
	// Use this for initialization
	void Start () {
		
		clip_one=  Resources.Load("Sounds/crowd_goal", typeof(AudioClip)) as AudioClip;
		clip_two=  Resources.Load("Sounds/crowd_out", typeof(AudioClip)) as AudioClip;
	}	

	bool shown ;
	int time;
	public float timeLeft = 3.0F;
	
	// Update is called once per frame
	void Update() {
		
		//  time remaining
		timeLeft -= Time.deltaTime;
		// The cast truncates toward zero, so 2.7 seconds left reads 2, and a negative remainder
		// such as -0.5 also reads 0.
		time = (int)timeLeft;
		
	}


	void OnTriggerEnter (Collider other)
	{
		
		ScoreFlash.Push(10);
		ad.PlayOneShot(clip_one);
		if (PlayerPrefs.GetInt ("ar") == 1)
		{
			ArcadeMode.yourscore+=10;
		}
		else
		{
			TimeAttackMode.yourscore+=10;
		}
		
		
		if(Application.loadedLevelName=="1.Shoot _timer")
		{
			OnlyTimeAttack.yourscore+=10;		
			
		}
		
		if(Application.loadedLevelName=="1.Shoot _dontmiss")
		{
			DontMissTimer.yourscore+=10;		
			
		}
		
		
	}
	
	
	void OnGUI()
	{
		
		
	}
	
}
