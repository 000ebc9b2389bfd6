using UnityEngine;
using LorlaTia;

/// <summary>
/// The kicker: a swipe on the screen kicks the ball, whose flight is the physics engine's. Each
/// kick clears the goal and shot flags, so the triggers count its goal and its shot once.
/// </summary>
public class Shoot : MonoBehaviour {

	public static bool isgoal;
	public static bool isscored;
	public static int goolscored;
	public static int playerchances;

	// Update is called once per frame
	void Update () {
		if(!Input.GetMouseButtonUp(0) || pauseScript.pauseHoGya){
			return;
		}
		if(Application.loadedLevelName=="1.Shoot arcade"){
			if(playerchances<1){
				return;
			}
			playerchances--;
		}
		isscored=false;
		isgoal=false;
		MyShootCalculator.counted=false;
	}
}
