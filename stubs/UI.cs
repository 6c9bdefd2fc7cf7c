// Stand-in for Unity's UI and scene modules (UnityEngine.UI, UnityEngine.EventSystems,
// UnityEngine.SceneManagement): graphics keep their text, sprite, colour and fill; the event
// system finds no UI under the pointer; loading scene 0 rebuilds it through Engine.
using System.Collections.Generic;
using UnityEngine;

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
        public bool raycastTarget = true;
        public RectTransform rectTransform => (RectTransform)transform;
    }

    public class Text : Graphic
    {
        public string text = string.Empty;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
        public float fillAmount = 1;
    }
}

namespace UnityEngine.EventSystems
{
    public struct RaycastResult { }

    public class PointerEventData
    {
        public Vector2 position, pressPosition;
        public PointerEventData(EventSystem eventSystem) { }
    }

    public class EventSystem
    {
        public static EventSystem current { get; } = new EventSystem();
        public void RaycastAll(PointerEventData eventData, List<RaycastResult> raycastResults) { }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>Destroys every object and builds the scene again at the end of the frame.</summary>
        public static void LoadScene(int sceneBuildIndex) => Engine.pendingScene = sceneBuildIndex;
    }
}
