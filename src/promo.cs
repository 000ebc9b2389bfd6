/*
 * Three button handlers, each opening a fixed store listing for another app through
 * Application.OpenURL on the device.
 */
using UnityEngine;


public class promo : MonoBehaviour {

	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void ad1(){
		
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.dalvemex.nuclear.bomb.truck.transporter");

	}
	public void ad2(){
		
		
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.dalvemex.trickytaxi.riskyparking");
		
	}
	public void ad3(){
		
		
		Application.OpenURL ("https://play.google.com/store/apps/details?id=com.dalvemex.mounutain.impossible.jeeprider");
		
	}
}
