using System.Collections.Generic;

/// <summary>
/// Grid items that are the bound source's own elements.
/// </summary>
public class EnumerableGridItems<T> : GridItems<IEnumerable<T>, T>
{
    protected override IEnumerable<T> GetItems(IEnumerable<T> source)
    {
        return source;
    }
}
