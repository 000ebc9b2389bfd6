/*
 * Pause menu handlers. pausebtn sets the static pauseHoGya flag, shows the panel, requests
 * AdsManager's pause ad and freezes time. Resume, menu and restart each clear the flag, set time
 * scale back to 1, hide the panel and hide the banner.
 */
using UnityEngine;

public class pauseScript : MonoBehaviour {
	public static bool pauseHoGya = false;
	public GameObject pausePannel;
	// Use this for initialization
	void Start () {
		
	}

	public void pausebtn(){
		pauseHoGya = true;
		pausePannel.SetActive (true);
		AdsManager.Instance.PauseAd_Unity_Heyzapp_admob_applovin_Startapp();
		Time.timeScale = 0;
	}

	public void resumebtn(){
		pauseHoGya = false;
		Time.timeScale = 1;
		pausePannel.SetActive (false);
		AdsManager.Instance.HideBanner();
	}

	public void menubtn(){
		pauseHoGya = false;
		Time.timeScale = 1;
		pausePannel.SetActive (false);
		// Time scale is restored first, because it carries over into the loaded scene.
		Application.LoadLevel (0);
		AdsManager.Instance.HideBanner();
	}

	public void restartbtn(){
		pauseHoGya = false;
		Time.timeScale = 1;
		pausePannel.SetActive (false);
		Application.LoadLevel (Application.loadedLevel);
		AdsManager.Instance.HideBanner();
	}
	// Update is called once per frame
	void Update () {
	
	}
}
