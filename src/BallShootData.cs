/*
 * Shared enums for shot direction and area, plus a delegate reporting goal results.
 */
using UnityEngine;

public enum Direction { Left, Right, Both };

public enum Area
{
	Top, Left, Right, Normal, CornerLeft, CornerRight, None
}

public delegate void GoalEvent(bool isGoal,Area area);
