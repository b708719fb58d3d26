/*
 * Input handler type that adds nothing to BCStuntsInputHandlerABSTRACT.
 */
using UnityEngine;

public class BCStuntsInputHandlerPopUpOverlayOnly : BCStuntsInputHandlerABSTRACT
{

}
