using UnityEngine;

/// <summary>
/// Arcade mode: the score is kept as "currentscore", which a new game sets back to 0.
/// </summary>
public class ArcadeMode : MonoBehaviour {

	public static int yourscore;
	public static bool letdo;
	public static bool isEnd;

	// Use this for initialization
	void Start () {
		yourscore=PlayerPrefs.GetInt("currentscore");
	}

	// Update is called once per frame
	void Update () {
		PlayerPrefs.SetInt("currentscore",yourscore);
	}
}
