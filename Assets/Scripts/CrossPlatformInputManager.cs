/// <summary>
/// Declares two serializable enums, one of seven control states and one of three axes.
/// </summary>
[System.Serializable]
public enum ControlState {
	WaitingForFirstTouch,
	WaitingForSecondTouch,
	MovingCharacter,
	WaitingForMovement,
	ZoomingCamera,
	RotatingCamera,
	WaitingForNoFingers
}

[System.Serializable]
public enum ConstraintAxis {
	X,
	Y,
	Z
}
