/*
 * Text-field pop-up handler with yes and no buttons, a NameInputField, and startButton defaulting
 * to No.
 */
using UnityEngine;

public class BCStuntsInputHandlerPopUpTextfieldOkCancel : BCStuntsInputHandlerPopUpABSTRACT
{
	public CSButton yesButton;
	public CSButton noButton;
	public enum bts { Yes, No };
	public bts startButton = bts.No;
	public NameInputField textfield;
}
