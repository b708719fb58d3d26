/*
 * Empty abstract MonoBehaviour that the button-list and pop-up handler bases derive from.
 */
using UnityEngine;

public abstract class BCStuntsInputHandlerABSTRACT : MonoBehaviour {

}
