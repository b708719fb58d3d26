/*
 * Empty abstract subclass of BCStuntsInputHandlerABSTRACT that adds no members.
 */
using UnityEngine;

public abstract class BCStuntsInputHandlerButtonListABSTRACT : BCStuntsInputHandlerABSTRACT {

}
