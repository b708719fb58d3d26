// Stand-in for the Unity engine's screen and camera (not the engine or a renderer): the screen's
// size, and an orthographic camera looking along +z that maps world points to pixels and back.
namespace UnityEngine
{
    public static class Screen
    {
        public static int width { get; private set; } = 640;
        public static int height { get; private set; } = 480;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
        }
    }

    public class Camera : Behaviour
    {
        // The engine finds the camera tagged MainCamera; here whoever plays the engine's part sets it.
        public static Camera main { get; set; }

        public float orthographicSize = 5;

        private float PixelsPerUnit { get { return Screen.height / (2 * orthographicSize); } }

        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            var eye = transform.position;
            return new Vector3((position.x - eye.x) * PixelsPerUnit + Screen.width / 2f, (position.y - eye.y) * PixelsPerUnit + Screen.height / 2f, position.z - eye.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            var eye = transform.position;
            return new Vector3((position.x - Screen.width / 2f) / PixelsPerUnit + eye.x, (position.y - Screen.height / 2f) / PixelsPerUnit + eye.y, position.z + eye.z);
        }
    }
}
