/*
 * Pop-up handler type that declares no members of its own.
 */
using UnityEngine;

public class BCStuntsInputHandlerPopUpWait : BCStuntsInputHandlerPopUpABSTRACT {

}
