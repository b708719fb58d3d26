using System;

/// <summary>
/// A layer and a state.
/// </summary>
[Serializable]
public class LayerState
{
    public string layer;
    public string state;
}
