/*
 * Drive-mode input handler declaring its buttons and zoom speed multiplier only.
 */
using UnityEngine;

public class BCStuntsInputHandlerDriveMode : BCStuntsInputHandlerABSTRACT {

	public BackButton menuButton;
	public CSButton buildModeButton;
	public CSButton replayButton;
	public CSButton retryButton;

	public float zoomSpeedMultiplier = 0.3f;
}
