/*
 * Static wrappers that pass instantiating under a parent and destroying straight to Unity's Object
 * methods, unchanged.
 */
using UnityEngine;

namespace TordeRel
{
    public static class GameObjectHelper
    {
        public static GameObject Instantiate(GameObject original, Transform parent)
        {
            return Object.Instantiate(original, parent);
        }

        public static void Destroy(GameObject gameObject)
        {
            Object.Destroy(gameObject);
        }
    }
}
