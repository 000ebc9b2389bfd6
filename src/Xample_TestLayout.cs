/*
 * Pushes a configurable label into the required ScoreFlashLayout when the scene starts.
 */
using UnityEngine;


[RequireComponent(typeof(ScoreFlashLayout))]
public class Xample_TestLayout : MonoBehaviour {
	ScoreFlashLayout layout;

	public  string label = "Label:";
	// Use this for initialization
	void Awake() {
		// Fetched in Awake so the layout is set before Start pushes to it.
		layout = GetComponent<ScoreFlashLayout>();
	}
	
	
	void Start () {
		layout.Push(label);
	}
	
	
}
