using UnityEngine;

/// <summary>
/// Challenge mode: the score goes on from game to game, kept as "PScore".
/// </summary>
public class TimeAttackMode : MonoBehaviour {

	public static int yourscore;
	public static bool letdo;
	public static bool level_cleared;

	// Use this for initialization
	void Start () {
		yourscore=PlayerPrefs.GetInt("PScore");
	}

	// Update is called once per frame
	void Update () {
		PlayerPrefs.SetInt("PScore",yourscore);
	}
}
