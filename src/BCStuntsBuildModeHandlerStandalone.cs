/*
 * Edge-panning geometry for a build view: the nested PanArea struct measures how deep a screen
 * point lies in a band along each screen edge, then uses that to pull plane positions back inside
 * the border or to report how far a cursor overshoots it. Points move between plane and screen
 * space through BridgeController.PlaneToScreen and controller.ScreenToPlane, so every result
 * depends on the current Screen size and on that mapping. The two curves and the speed multiplier
 * are public tunable settings.
 */
using UnityEngine;

public abstract class BCStuntsBuildModeHandlerStandalone : BCStuntsInputHandlerButtonListABSTRACT {

	public AnimationCurve cameraPanSpeed = new AnimationCurve (new Keyframe (0, 7.5f), new Keyframe (3, 12));
	public AnimationCurve cursorSpeed = new AnimationCurve (new Keyframe (0, 10), new Keyframe (3, 20));
	public float SpeedMultiplierOnRBPress = 2;
	protected bool speedButtonPressed;

	public struct PanArea
	{
		/// <summary>
		/// Fractions of screen width and height; between OuterBorder and InnerBorder lies the ramp
		/// zone where pan strength grows from 0 toward 1.
		/// </summary>
		public const float OuterBorder = 0.12f;
		public const float InnerBorder = 0.16f;
		/// <summary>
		/// Returns -1..1 per axis: 0 between the inner borders, ramping to ±1 at the outer border.
		/// Beyond the outer border it returns ±1.01 so callers can test for "&lt; -1" or "&gt; 1".
		/// The ramp assumes outerBorder is below InnerBorder (0.16).
		/// </summary>
		public static Vector2 InPanAreaPercentage (Vector2 posScreenSpace, float outerBorder) {

			// Worked example with Screen.width 1000 and outerBorder 0.12: x0=120, x1=160, x3=840,
			// x4=880; x=140 gives -InverseLerp(160,120,140) = -0.5, x=100 gives -1.01, x=500 gives
			// 0.
			float x0 = Screen.width * outerBorder;
			float x4 = Screen.width - x0;
			float y0 = Screen.height * outerBorder;
			float y4 = Screen.height - y0;

			float x1 = Screen.width * InnerBorder;
			float x3 = Screen.width - x1;
			float y1 = Screen.height * InnerBorder;
			float y3 = Screen.height - y1;

			
			float inX, inY;

			if(posScreenSpace.x < x1) {
				if(posScreenSpace.x < x0) 
					inX = -1.01f;
				else
					inX = -Mathf.InverseLerp(x1, x0, posScreenSpace.x);
			}
			else if(posScreenSpace.x > x3) {
				if(posScreenSpace.x > x4)
					inX = 1.01f;
				else 
					inX = Mathf.InverseLerp(x3, x4, posScreenSpace.x);
			}
			else
				inX = 0;

			if(posScreenSpace.y < y1) {
				if(posScreenSpace.y < y0)
					inY = -1.01f;
				else
					inY = -Mathf.InverseLerp(y1, y0, posScreenSpace.y);
			}
			else if(posScreenSpace.y > y3) {
				if(posScreenSpace.y > y4)
					inY = 1.01f;
				else
					inY = Mathf.InverseLerp(y3, y4, posScreenSpace.y);
			}
			else
				inY = 0;

			return new Vector2( inX, inY );
		}

		/// <summary>
		/// Moves only the axes flagged beyond the outer border (±1.01), setting each to exactly the
		/// border pixel; an axis in the ramp or the middle keeps its screen coordinate, yet the
		/// whole point still makes a plane-to-screen-to-plane round trip. Example: width 1000,
		/// border 0.12, screen x 50 becomes 120.
		/// </summary>
		public static void SnapBackIn (BridgeController controller, ref Vector2 planePosition, float border = OuterBorder) {
			Vector2 pScreen = BridgeController.PlaneToScreen(planePosition);

			float hackResultX = pScreen.x;
			float hackResultY = pScreen.y;

			Vector2 inBorderPercentage = InPanAreaPercentage(pScreen, border);

			if(inBorderPercentage.x < -1) { hackResultX = Screen.width * border; }
			else if(inBorderPercentage.x > 1) { hackResultX = Screen.width - Screen.width * border; }
			if(inBorderPercentage.y < -1) { hackResultY = Screen.height * border; }
			else if(inBorderPercentage.y > 1) { hackResultY = Screen.height - Screen.height * border; }
			
			planePosition = controller.ScreenToPlane(new Vector2( hackResultX, hackResultY ));
		}

		/// <summary>
		/// Returns the plane-space vector from the cursor to the nearest point inside the border
		/// rectangle, computed in screen pixels and then mapped back to the plane.
		/// </summary>
		public static Vector2 CursorOutOfDefinedScreenBorderInPlaneCoord (BridgeController controller, Vector2 cursorPosPlaneSpace, float border = OuterBorder) {
			Vector2 cursorPosScreenSpace = BridgeController.PlaneToScreen( cursorPosPlaneSpace );
			float borderPixelsLeft = Screen.width * border;
			float borderPixelsRight = Screen.width * (1 - border);
			float borderPixelsBottom = Screen.height * border;
			float borderPixelsTop = Screen.height * (1 - border);

			// diffX and diffY are signed pixel overshoots: width 1000, border 0.12, screen x 1000
			// gives diffX = 120, so the border point sits at x 880; inside the rectangle both are
			// 0.
			float diffX = cursorPosScreenSpace.x < borderPixelsLeft ? cursorPosScreenSpace.x - borderPixelsLeft : (cursorPosScreenSpace.x > borderPixelsRight ? cursorPosScreenSpace.x - borderPixelsRight : 0);
			float diffY = cursorPosScreenSpace.y < borderPixelsBottom ? cursorPosScreenSpace.y - borderPixelsBottom : (cursorPosScreenSpace.y > borderPixelsTop ? cursorPosScreenSpace.y - borderPixelsTop : 0);

			Vector2 potentialBorderPos = controller.ScreenToPlane(cursorPosScreenSpace - new Vector2(diffX, diffY)); 
			return potentialBorderPos - cursorPosPlaneSpace;
		}
	}
}
