/*
 * Drives the LayoutElement on the same object from a Visibility service, so that hidden content
 * stops taking layout space.
 */
using System.Collections;
using System.Collections.Generic;
using TordeRel;
using UnityEngine;
using UnityEngine.UI;

public class IgnoreLayoutWithVisibility : InitializationBehaviour
{
    private Visibility visibility;
    private LayoutElement layout;

    protected override IEnumerable AwakeEx()
    {
        layout = GetComponent<LayoutElement>();

        return WaitAll
        (
            base.AwakeEx(),
             GetService(out visibility)
        );
    }

    protected override void OnServiceChanged()
    {
        base.OnServiceChanged();

        if(HasChanged(visibility))
        {
            // A null visibility is treated like hidden, so layout stays ignored until a value is
            // set.
            if(visibility.IsVisible != null)
            {
                layout.ignoreLayout = !visibility.IsVisible.Value;
            }
            else
            {
                layout.ignoreLayout = true;
            }
        }
    }
}
