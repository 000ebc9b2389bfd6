/*
 * Trigger zone worth 30 points: each entry flashes 30 and adds 30 to ArcadeMode when "ar" is 1,
 * otherwise to TimeAttackMode. It also adds 30 to the timer or dontmiss scene's own total.
 */
using UnityEngine;
using LorlaTia;

public class Score30 : MonoBehaviour {
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		
	}
	
	void OnTriggerEnter (Collider other)
	{
		
		
		ScoreFlash.Push(30);
		
		if (PlayerPrefs.GetInt ("ar") == 1) {
			ArcadeMode.yourscore+=30;
		} else {
			TimeAttackMode.yourscore+=30;
		}

		
		
		
		if(Application.loadedLevelName=="1.Shoot _timer")
		{
			OnlyTimeAttack.yourscore+=30;		
			
		}
		
		if(Application.loadedLevelName=="1.Shoot _dontmiss")
		{
			DontMissTimer.yourscore+=30;		
			
		}
		
	}
}
