// Stand-in for the Unity engine's UI (not the engine or a renderer): a graphic's vertex fill and its
// raycast answer, and the layout element's flag. The event namespaces hold nothing the project calls.
using System.Collections.Generic;

namespace UnityEngine.EventSystems { }

namespace UnityEngine.Events { }

namespace UnityEngine.UI
{
    public struct UIVertex
    {
        public Vector3 position;
    }

    public class Graphic : MonoBehaviour
    {
        // Fills the vertices as the engine does before the graphic is drawn.
        public List<UIVertex> Rebuild()
        {
            var vbo = new List<UIVertex>();
            OnFillVBO(vbo);
            return vbo;
        }

        // A plain graphic fills the quad of its unit rectangle.
        protected virtual void OnFillVBO(List<UIVertex> vbo)
        {
            foreach (var corner in new[] { new Vector2(0, 0), new Vector2(0, 1), new Vector2(1, 1), new Vector2(1, 0) })
            {
                vbo.Add(new UIVertex { position = corner });
            }
        }

        // Whatever it draws, an active graphic answers raycasts.
        public virtual bool Raycast(Vector2 screenPoint, Camera eventCamera)
        {
            return isActiveAndEnabled;
        }
    }

    public class LayoutElement : MonoBehaviour
    {
        public bool ignoreLayout;
    }
}
