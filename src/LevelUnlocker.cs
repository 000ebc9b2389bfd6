/*
 * Component whose Start and Update hooks are both empty, adding no behaviour.
 */
using UnityEngine;

public class LevelUnlocker : MonoBehaviour {
	
	
	void Start () {
	
	}
	
	void Update () {
	
	}
}
