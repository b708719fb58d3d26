using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// Transparent graphic used to catch Raycast
/// </summary>
public class EmptyGraphic : Graphic
{
    /// <summary>
    /// No vertices are emitted, so nothing draws, yet the graphic still receives raycasts.
    /// </summary>
    protected override void OnFillVBO(List<UIVertex> vbo)
    {
        return;
    }
}
