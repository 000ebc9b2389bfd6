/*
 * Closes an info panel. closehide resumes time and checks four shooting scenes; in the matching
 * scene it sets that scene's PlayerPrefs flag and clears that mode's static letdo.
 */
using UnityEngine;
using LorlaTia;

public class infohide : MonoBehaviour {

	public GameObject panelhide;
	// Use this for initialization
	void Start () {
		
	}
	public void closehide(){
		Time.timeScale = 1;
		if(Application.loadedLevelName == "1.Shoot"){
			PlayerPrefs.SetInt("s", 1);
			TimeAttackMode.letdo=false;
		}
		else if(Application.loadedLevelName=="1.Shoot arcade"){
			PlayerPrefs.SetInt("s1", 1);
			ArcadeMode.letdo=false;
		}
		else if(Application.loadedLevelName=="1.Shoot _dontmiss"){
			PlayerPrefs.SetInt("s2", 1);
			DontMissTimer.letdo=false;
			
		}
		else if(Application.loadedLevelName=="1.Shoot _timer"){
			PlayerPrefs.SetInt("s3", 1);
			OnlyTimeAttack.letdo=false;
			
		}
			// The panel is hidden in any scene, including ones that match none of the names.
			panelhide.SetActive(false);

	}
	// Update is called once per frame
	void Update () {
	
	}
}
