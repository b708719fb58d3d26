/*
 * Checks the pan-area helpers on a 1000 by 800 screen with 100 pixels per plane unit. It covers
 * the signed pan strength near the screen edges, snapping plane points back inside the outer
 * border, and the offset from a plane point to that border.
 */
using UnityEngine;
using Xunit;
using PanArea = BCStuntsBuildModeHandlerStandalone.PanArea;

public class PanAreaTests
{
    private static void Near(float x, float y, Vector2 actual)
    {
        Assert.Equal(x, actual.x, 3);
        Assert.Equal(y, actual.y, 3);
    }

    // A 1000 x 800 screen, seen by a main camera of orthographic size 4: 100 pixels a plane unit.
    private static BridgeController Bridge()
    {
        Screen.SetResolution(1000, 800, false);
        var eye = new GameObject("Main Camera");
        Camera.main = eye.AddComponent<Camera>();
        Camera.main.orthographicSize = 4;
        return eye.AddComponent<BridgeController>();
    }

    [Fact]
    public void PanStrengthRampsBetweenInnerAndOuterBorder()
    {
        Screen.SetResolution(1000, 800, false);
        // Signs follow the side: left and bottom give negatives, right and top positives. A cursor
        // 10 pixels from a corner reads past 1, so the value is not clamped.
        Near(-0.5f, 0, PanArea.InPanAreaPercentage(new Vector2(140, 400), PanArea.OuterBorder));
        Near(0.5f, 0.5f, PanArea.InPanAreaPercentage(new Vector2(860, 688), PanArea.OuterBorder));
        Near(1.01f, -1.01f, PanArea.InPanAreaPercentage(new Vector2(990, 10), PanArea.OuterBorder));
    }

    [Fact]
    public void SnapBackInMovesOnlyTheAxesPastTheOuterBorder()
    {
        var bridge = Bridge();
        var plane = new Vector2(-4.5f, 0.5f);
        PanArea.SnapBackIn(bridge, ref plane);
        // x -4.5 is past the outer border at -3.8, which is 120 pixels in from the left edge at
        // -5, so it moves onto the border. y 0.5 is inside and stays.
        Near(-3.8f, 0.5f, plane);
        plane = new Vector2(-3.7f, 3.9f);
        PanArea.SnapBackIn(bridge, ref plane);
        // y 3.9 is past the top border at 3.04, which is 96 pixels below the edge at 4. Both side
        // margins are 12% of their dimension.
        Near(-3.7f, 3.04f, plane);
    }

    [Fact]
    public void CursorOffsetLeadsToTheNearestPointOnTheBorder()
    {
        var bridge = Bridge();
        // The offset leads from the point to the nearest border point: -4 + 0.2 = -3.8. A point
        // inside the border gives zero.
        Near(0.2f, 0, PanArea.CursorOutOfDefinedScreenBorderInPlaneCoord(bridge, new Vector2(-4, 0)));
        Near(-0.7f, -0.86f, PanArea.CursorOutOfDefinedScreenBorderInPlaneCoord(bridge, new Vector2(4.5f, 3.9f)));
        Near(0, 0, PanArea.CursorOutOfDefinedScreenBorderInPlaneCoord(bridge, new Vector2(1, 1)));
    }
}
