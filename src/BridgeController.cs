using UnityEngine;

/// <summary>
/// Maps between screen pixels and the build plane (z = 0) through the main camera.
/// </summary>
public class BridgeController : MonoBehaviour
{
    public static Vector2 PlaneToScreen(Vector2 planePosition)
    {
        return Camera.main.WorldToScreenPoint(planePosition);
    }

    public Vector2 ScreenToPlane(Vector2 screenPosition)
    {
        return Camera.main.ScreenToWorldPoint(screenPosition);
    }
}
