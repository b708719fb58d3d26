/*
 * Extends the info pop-up handler with two GameObject references, btUnlockableWithCoins and
 * btUnlockableWithoutCoins.
 */
using UnityEngine;

public class BCStuntsInputHandlerPopUpUnlockLevelPackage : BCStuntsInputHandlerPopUpInfo
{
	public GameObject btUnlockableWithCoins;
	public GameObject btUnlockableWithoutCoins;
}
