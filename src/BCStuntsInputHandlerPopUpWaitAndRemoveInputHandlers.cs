/*
 * Pop-up handler type whose body is empty; it only inherits from its base class.
 */
using UnityEngine;

public class BCStuntsInputHandlerPopUpWaitAndRemoveInputHandlers : BCStuntsInputHandlerPopUpABSTRACT {

}
