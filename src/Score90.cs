/*
 * Trigger zone worth 90 points: each entry flashes 90 and adds 90 to ArcadeMode when "ar" is 1,
 * otherwise to TimeAttackMode. It also adds 90 to the timer or dontmiss scene's own total.
 */
using UnityEngine;
using LorlaTia;

public class Score90 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnTriggerEnter (Collider other)
	{
		
		ScoreFlash.Push(90);
		if (PlayerPrefs.GetInt ("ar") == 1) {
			ArcadeMode.yourscore+=90;
		}
		else
		{
			TimeAttackMode.yourscore+=90;
		}
		
		if(Application.loadedLevelName=="1.Shoot _timer")
		{
			OnlyTimeAttack.yourscore+=90;		
			
		}
		
		if(Application.loadedLevelName=="1.Shoot _dontmiss")
		{
			DontMissTimer.yourscore+=90;		
			
		}

		
	}
}
