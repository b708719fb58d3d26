/*
 * Keeps a set of items, each paired with a GameObject instantiated under this transform from a
 * prefab given by an injected provider service. SetRange reconciles the current set against a new
 * collection, and Clear tears everything down. The counter shared by Add and CreateInstance
 * numbers each new instance's name and sibling index.
 */
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using UnityEngine;
using TordeRel;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;

public class Grid<T> : InitializationBehaviour
{
    private List<GridItemObject<T>> items;
    private Dictionary<T,GridItemObject<T>> itemLookUp;
    /// <summary>
    /// Grows by one per successful Add and is reset only by Clear, so numbering keeps rising after
    /// removals: three adds give 01 to 03, and removing one then adding another gives 04.
    /// </summary>
    private int counter;

    [SerializeField]
    private string gridItemPrefabServiceName;
    private IGridItemPrefabProvider<T> gridItemPrefabProvider;

    public Grid()
    {
        items = new List<GridItemObject<T>>();
        itemLookUp = new Dictionary<T,GridItemObject<T>>();
    }

    protected override IEnumerable AwakeEx()
    {
        return WaitAll
        (
            base.AwakeEx(),
            GetService(out gridItemPrefabProvider, gridItemPrefabServiceName)
        );
    }

    private GridItemObject<T> Add(T item)
    {
        // A duplicate item is ignored and returns null without advancing the counter.
        if(itemLookUp.ContainsKey(item))
        {
            return null;
        }
        

        counter++;

        var gridItemObject = new GridItemObject<T>();
        gridItemObject.item = item;
        gridItemObject.gameObject = CreateInstance(item);
        items.Add(gridItemObject);
        itemLookUp.Add(item, gridItemObject);

        return gridItemObject;
    }

    private GameObject CreateInstance(T item)
    {
        using (Initializer.Lock())
        {
            var gridItemPrefab = gridItemPrefabProvider.GetPrefab(item);
            var gridItem = GameObjectHelper.Instantiate(gridItemPrefab, transform);
            gridItem.name = gridItemPrefab.name + " " + counter.ToString("00");
            gridItem.transform.SetSiblingIndex(counter);

            var rootBinding = gridItem.GetComponent<RootBinding<T>>();
            if(rootBinding != null)
            {
                rootBinding.Set(item);
            }

            return gridItem;
        }
    }

    private void Remove(GridItemObject<T> item)
    {
        // Acts only while the list still holds the entry, so a repeated removal neither touches
        // the lookup nor destroys the object twice.
        if (items.Remove(item))
        {
            itemLookUp.Remove(item.item);
            GameObjectHelper.Destroy(item.gameObject);
        }
    }

    private void Remove(T item)
    {
        // The dictionary indexer throws if the item was never added.
        Remove(itemLookUp[item]);
    }

    public void Clear()
    {
        while(items.Count > 0)
        {
            Remove(items[items.Count - 1]);
        }
        counter = 0;
    }

    public void SetRange(IEnumerable<T> items)
    {
        // Both differences are built into arrays before any removal, because Remove and Add change
        // itemLookUp and enumerating its Keys afterwards would fail. With current {A, B} and input
        // {B, C}, A is destroyed, C is created and B keeps its GameObject.
        var oldItems = itemLookUp.Keys.Except(items).ToArray();
        var newItems = items.Except(itemLookUp.Keys).ToArray();

        for (int i = 0; i < oldItems.Length; i++)
        {
            Remove(oldItems[i]);
        }

        for (int i = 0; i < newItems.Length; i++)
        {
            Add(newItems[i]);
        }
    }
}

public class GridItemObject<T>
{
    public T item;
    public GameObject gameObject;
}

public class GridItemPrefabProvider<T> : InitializationBehaviour, IServiceName, IGridItemPrefabProvider<T>
{
    [SerializeField]
    private string serviceName;
    string IServiceName.InjectName { get { return serviceName; } }

    [SerializeField]
    private GameObject _prefab;

    GameObject IGridItemPrefabProvider<T>.GetPrefab(T item)
    {
        return _prefab;
    }

    protected override void Awake()
    {
        base.Awake();
        if(_prefab == null)
        {
            Debug.LogWarning("Prefab not assigned. " + this, this);
        }
    }
}
