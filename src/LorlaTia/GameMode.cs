/*
 * Mode-selection screen. Awake looks up three buttons by scene object name. Update then sets each
 * button's interactable state every frame from a PlayerPrefs unlock flag, the same keys
 * MyGoalKeeprLevel writes when a mode is unlocked, and Escape returns to scene index 0. Each mode
 * handler stores its name in the static levelname, which outlives the scene load, then starts a
 * coroutine that loads the country-selection scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
namespace LorlaTia
{
	public class GameMode: MonoBehaviour
	{
		Button arcade;
		Button dontmisss;
		Button timeattack;
		public static string levelname=string.Empty;
		void Update()
		{
			if(Input.GetKeyDown(KeyCode.Escape)){
				Application.LoadLevel(0);
			}
			
			
			if(PlayerPrefs.GetInt("araceunlock")==1){
				arcade.interactable=true;
			}else{
				arcade.interactable=false;
			}
			
			if(PlayerPrefs.GetInt("timergame")==1){
				timeattack.interactable=true;
			}else{
				timeattack.interactable=false;
			}
			if(PlayerPrefs.GetInt("dontmiss")==1){
				dontmisss.interactable=true;
			}else{
				dontmisss.interactable=false;
			}
		}
		
		public void backbtn(){
			StartCoroutine("backlates");
		}
		
		
		void Awake(){
			// GameObject.Find returns only active objects, so "ar", "do" and "tim" must be active
			// when Awake runs.
			arcade=GameObject.Find("ar").GetComponent<Button>();
			dontmisss=GameObject.Find("do").GetComponent<Button>();
			timeattack=GameObject.Find("tim").GetComponent<Button>();
		}
		
		
		void Start(){
		}
		public void Chanellenge(){
			levelname="challange";
			StartCoroutine("countryselectbtn");
		}
		public void Aracade(){
			levelname="arcade";
			StartCoroutine("countryselectbtn");
		}
		public void donnotmiss(){
			levelname="dontmiss";
			StartCoroutine("countryselectbtn");
		}
		public void timeattacke(){
			levelname="Timer";
			StartCoroutine("countryselectbtn");
		}
		IEnumerator backlates(){
			// Six zero-second waits load the scene a few frames after the click.
			for(int i=0;i<=5;i++){
				yield return new WaitForSeconds(0.00F);
			}
			Application.LoadLevel("StartScene");
		}
		IEnumerator countryselectbtn(){
			for(int i=0;i<=5;i++){
				yield return new WaitForSeconds(00.0F);
			}
			Application.LoadLevel("countryselect");
		}
	}
}
