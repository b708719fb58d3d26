using UnityEngine;
using TordeRel;

/// <summary>
/// Exit button visibility, always hidden.
/// </summary>
public class IsExitButtonVisible : Visibility
{
    protected override void OnServiceChanged()
    {
        base.OnServiceChanged();
        
        // Runs after the base handler so any visibility it sets is overridden to hidden.
        SetVisible(false);
    }
}
