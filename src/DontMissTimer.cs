using UnityEngine;

/// <summary>
/// Don't-miss mode: every game starts at 0.
/// </summary>
public class DontMissTimer : MonoBehaviour {

	public static int yourscore;
	public static bool letdo;

	// Use this for initialization
	void Start () {
		yourscore=0;
	}
}
