/*
 * Pop-up handler with open, gif and close buttons; startButton holds a bts value, Open by default.
 */
using UnityEngine;

public class BCStuntsInputHandlerPopUpOpenGif : BCStuntsInputHandlerPopUpABSTRACT
{
	public CSButton OpenButton;
	public CSButton GifButton;
	public CSButton CloseButton;
	public enum bts { Open, Gif };
	public bts startButton  = bts.Open;

}
