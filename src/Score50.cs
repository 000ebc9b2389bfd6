/*
 * Trigger zone worth 50 points: each entry flashes 50 and adds 50 to ArcadeMode when "ar" is 1,
 * otherwise to TimeAttackMode. It also adds 50 to the timer or dontmiss scene's own total.
 */
using UnityEngine;
using LorlaTia;

public class Score50 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTriggerEnter (Collider other)
	{
		
		
		ScoreFlash.Push(50);

		if (PlayerPrefs.GetInt ("ar") == 1) {
			ArcadeMode.yourscore+=50;
		} else {
			TimeAttackMode.yourscore+=50;
		}

		if(Application.loadedLevelName=="1.Shoot _timer")
		{
			OnlyTimeAttack.yourscore+=50;		
			
		}
		
		if(Application.loadedLevelName=="1.Shoot _dontmiss")
		{
			DontMissTimer.yourscore+=50;		
			
		}
		
	}
}
