using UnityEngine;

/// <summary>
/// Keeps the goalkeeper's level as "gklevel", which the resistance screen reads.
/// </summary>
public class GoalKeeperLevel : MonoBehaviour {

	public static GoalKeeperLevel share;

	void Awake () {
		share=this;
	}

	public void setLevel(int level){
		PlayerPrefs.SetInt("gklevel",level);
	}
}
