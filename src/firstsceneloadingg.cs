using UnityEngine;

/// <summary>
/// Holds no behaviour; both Unity callbacks have empty bodies.
/// </summary>
public class firstsceneloadingg : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}

	// Update is called once per frame
	void Update () {

	}
}
