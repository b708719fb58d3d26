/*
 * Button-list handler that adds a single load button field.
 */
using UnityEngine;

public class BCStuntsInputHandlerReplaySelection : BCStuntsInputHandlerButtonListABSTRACT
{
	public CSButton loadButton;
}
