/*
 * Build-mode input handler that declares its toolbar buttons, a long-press threshold and a zoom
 * speed multiplier; it adds fields only.
 */
using UnityEngine;

public class BCStuntsInputHandlerBuildMode : BCStuntsBuildModeHandlerStandalone	{
	public CSButton clearContructionButton;
	public CSButton simulateButton;
	public CSButton stopSimulateButton;
	public CSButton driveModeButton;
	public CSButton replayButton;
	public CSButton menuButton;
	public float longPressTime = 0.3f;

	public float zoomSpeedMultiplier = 0.3f;
}
