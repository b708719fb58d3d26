/*
 * Extends the result-screen handler with a slider plus scroll and zoom speed settings.
 */
using UnityEngine;

public class BCStuntsInputHandlerReplayMode : BCStuntsInputHandlerResultScreen
{
	public CSSlider slider;	
	public float scrollspeed = 0.01f;
	public float zoomSpeedMultiplier = 0.3f;
}
