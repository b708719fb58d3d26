/*
 * Concrete component with no members, deriving from BCStuntsInputHandlerPopUpABSTRACT.
 */
using UnityEngine;

public class BCStuntsInputHandlerPopUpInfo : BCStuntsInputHandlerPopUpABSTRACT {

}
