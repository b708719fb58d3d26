using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using TordeRel;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class SceneTests
{
    /// <summary>
    /// Exposes the protected SetVisible so a test can set visibility by hand.
    /// </summary>
    private class ShownVisibility : Visibility
    {
        public void Show(bool visible)
        {
            SetVisible(visible);
        }
    }

    // Built as the engine loads a scene: fields set before the objects wake, under a lock.
    private static GameObject List()
    {
        using (Initializer.Lock())
        {
            var prefab = new GameObject("Item");
            prefab.AddComponent<RootBinding<string>>();
            var list = new GameObject("List");
            // Inactive while components are added, so none wakes until all of them, and the prefab
            // field, are in place.
            list.SetActive(false);
            list.AddComponent<RootBinding<IEnumerable<string>>>();
            list.AddComponent<Grid<string>>();
            var provider = list.AddComponent<GridItemPrefabProvider<string>>();
            provider.GetType().GetField("_prefab", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(provider, prefab);
            list.AddComponent<EnumerableGridItems<string>>();
            list.SetActive(true);
            // Returning inside the using block still disposes the lock first, so the list is
            // initialized before the caller gets it.
            return list;
        }
    }

    private static string[] Children(GameObject list)
    {
        // Each child reads as "name=data", for example "Item 01=a".
        return Enumerable.Range(0, list.transform.childCount).Select(i => list.transform.GetChild(i))
            .Select(child => child.name + "=" + child.GetComponent<RootBinding<string>>().Data).ToArray();
    }

    private static LayoutElement Entry<TVisibility>() where TVisibility : Visibility
    {
        // The three components wake in the order they are added; the lock holds their
        // initialization until all three exist.
        using (Initializer.Lock())
        {
            var entry = new GameObject("Entry");
            var layout = entry.AddComponent<LayoutElement>();
            entry.AddComponent<TVisibility>();
            entry.AddComponent<IgnoreLayoutWithVisibility>();
            return layout;
        }
    }

    [Fact]
    public void GridKeepsOneBoundChildPerDistinctItem()
    {
        var list = List();
        var grid = list.GetComponent<Grid<string>>();
        grid.SetRange(new[] { "a", "b" });
        Assert.Equal(new[] { "Item 01=a", "Item 02=b" }, Children(list));
        var kept = list.transform.GetChild(1);
        // The child for "b" is kept and moves to index 0, and "a" is dropped. The duplicate "c"
        // gets one child, numbered 03 because numbering goes on past 02.
        grid.SetRange(new[] { "b", "c", "c" });
        Assert.Equal(new[] { "Item 02=b", "Item 03=c" }, Children(list));
        Assert.Same(kept, list.transform.GetChild(0));
        grid.Clear();
        // After Clear, numbering starts again at 01.
        grid.SetRange(new[] { "d" });
        Assert.Equal(new[] { "Item 01=d" }, Children(list));
    }

    [Fact]
    public void ProviderWithoutPrefabWarns()
    {
        var log = new StringWriter();
        var error = Console.Error;
        // Captures standard error, where the stub's LogWarning writes, then restores it before
        // asserting.
        Console.SetError(log);
        // No lock is held and the object is active, so the provider wakes and warns inside
        // AddComponent.
        new GameObject("List").AddComponent<GridItemPrefabProvider<string>>();
        Console.SetError(error);
        Assert.Contains("Prefab not assigned.", log.ToString());
    }

    [Fact]
    public void GridItemsFollowTheSourceAndRebuildOnEnable()
    {
        var list = List();
        Assert.Empty(Children(list));
        list.GetComponent<RootBinding<IEnumerable<string>>>().Set(new[] { "red", "green" });
        Assert.Equal(new[] { "Item 01=red", "Item 02=green" }, Children(list));
        list.SetActive(false);
        // Disabling the list leaves it with no children; enabling it again rebuilds them from the
        // data still bound.
        Assert.Empty(Children(list));
        list.SetActive(true);
        Assert.Equal(new[] { "Item 01=red", "Item 02=green" }, Children(list));
        list.GetComponent<RootBinding<IEnumerable<string>>>().Set(new[] { "blue" });
        // "blue" takes 03, not 01, because numbering goes on from the rebuilt red and green.
        Assert.Equal(new[] { "Item 03=blue" }, Children(list));
    }

    [Fact]
    public void LayoutIgnoresAnEntryUntilItIsKnownToBeVisible()
    {
        var layout = Entry<ShownVisibility>();
        // IsVisible is still null here, and the entry is ignored while its visibility is unknown.
        Assert.True(layout.ignoreLayout);
        layout.GetComponent<ShownVisibility>().Show(true);
        // SetVisible reports the change through ReportChanged, which clears ignoreLayout.
        Assert.False(layout.ignoreLayout);
    }

    [Fact]
    public void ExitButtonIsHiddenAndLeavesTheLayout()
    {
        var layout = Entry<IsExitButtonVisible>();
        // Assert.False on a bool? also fails on null, so the visibility must be decided, not
        // unknown.
        Assert.False(layout.GetComponent<IsExitButtonVisible>().IsVisible);
        Assert.True(layout.ignoreLayout);
    }

    [Fact]
    public void EmptyGraphicDrawsNothingYetCatchesRaycasts()
    {
        var catcher = new GameObject("Catcher");
        var empty = catcher.AddComponent<EmptyGraphic>();
        Assert.Empty(empty.Rebuild());
        // A plain Graphic fills the stub's four-corner quad, so the empty fill comes from
        // EmptyGraphic itself.
        Assert.Equal(4, catcher.AddComponent<Graphic>().Rebuild().Count);
        // Nothing is drawn, yet the active graphic still answers the raycast.
        Assert.True(empty.Raycast(new Vector2(0, 0), null));
    }
}
