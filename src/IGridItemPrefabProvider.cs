/*
 * Interface that returns a GameObject for a given item of type T.
 */
using UnityEngine;

public interface IGridItemPrefabProvider<T>
{
    GameObject GetPrefab(T item);
}
