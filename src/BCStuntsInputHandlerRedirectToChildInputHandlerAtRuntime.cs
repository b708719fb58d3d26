/*
 * Handler type deriving from BCStuntsInputHandlerABSTRACT, with an empty body.
 */
using UnityEngine;

public class BCStuntsInputHandlerRedirectToChildInputHandlerAtRuntime : BCStuntsInputHandlerABSTRACT {
}
