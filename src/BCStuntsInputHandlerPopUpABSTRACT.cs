/*
 * Empty abstract subclass of BCStuntsInputHandlerABSTRACT; BCStuntsInputHandlerPopUpInfo derives
 * from it.
 */
using UnityEngine;

public abstract class BCStuntsInputHandlerPopUpABSTRACT : BCStuntsInputHandlerABSTRACT {

}
