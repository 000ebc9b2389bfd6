using UnityEngine;

public class Xample_TestLayoutRotator : MonoBehaviour {

	public float rotation = 30.0f;

	
	// Update is called once per frame
	void Update () {
		// Rotation is in degrees per second about Y; deltaTime keeps it frame-rate independent.
		transform.Rotate(0, rotation * Time.deltaTime, 0);
	}
}
