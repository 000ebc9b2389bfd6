/*
 * Trigger zone worth 60 points: each entry flashes 60 and adds 60 to ArcadeMode when "ar" is 1,
 * otherwise to TimeAttackMode. It also adds 60 to the timer or dontmiss scene's own total.
 */
using UnityEngine;
using LorlaTia;

public class Score60 : MonoBehaviour {
	

	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	void OnTriggerEnter (Collider other)
	{
		
		ScoreFlash.Push(60);
		
		

		if (PlayerPrefs.GetInt ("ar") == 1)
		{
			ArcadeMode.yourscore+=60;
		}
		else
		{
			TimeAttackMode.yourscore+=60;
		}

		
		if(Application.loadedLevelName=="1.Shoot _timer")
		{
			OnlyTimeAttack.yourscore+=60;		
			
		}
		
		if(Application.loadedLevelName=="1.Shoot _dontmiss")
		{
			DontMissTimer.yourscore+=60;		
			
		}
		
		
	}
}
