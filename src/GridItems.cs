/*
 * Base for components that fill a Grid from a bound source once both services are resolved, with
 * subclasses turning the source data into items through GetItems.
 */
using System.Collections;
using System.Collections.Generic;
using TordeRel;
using UnityEngine;


public abstract class GridItems<TSource, TItem> : InitializationBehaviour
{
    [SerializeField]
    private string sourceName;

    [Injected]
    protected IBinding<TSource> source = null;
    private Grid<TItem> grid;

    protected abstract IEnumerable<TItem> GetItems(TSource source);

    protected GridItems() { }

    protected override IEnumerable AwakeEx()
    {
        return WaitAll
        (
            base.AwakeEx(),
            GetService(out source, sourceName),
            GetService(out grid));
    }

    protected override void OnServiceChanged()
    {
        base.OnServiceChanged();
        // Rebuilds only when the source binding itself changed.
        if (HasChanged(source))
        {
            UpdateItems();
        }
    }

    protected override void OnDisableEx()
    {
        if(grid != null)
        {
            grid.Clear();
        }

        base.OnDisableEx();
    }

    protected void UpdateItems()
    {
        if(source.IsBound)
        {
            // An unbound source empties the grid, just as disabling the component does.
            grid.SetRange(GetItems(source.Data));
        }
        else
        {
            grid.Clear();
        }

    }
}
