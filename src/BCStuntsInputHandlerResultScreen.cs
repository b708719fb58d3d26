/*
 * Result-screen handler that adds nothing to its button-list base class.
 */
using UnityEngine;

public class BCStuntsInputHandlerResultScreen : BCStuntsInputHandlerButtonListABSTRACT
{
}
