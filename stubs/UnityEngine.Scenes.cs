// Stand-in for UnityEngine.SceneManagement and UnityEngine.EventSystems. Loading a scene asks
// the host program (EngineHost.SceneBuilder) to build it at the start of the next frame; pointer
// events are sent by the host to an object's handlers.
using UnityEngine.EventSystems;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        readonly string sceneName;
        public Scene(string name) { sceneName = name; }
        public string name { get { return sceneName; } }
    }
    public static class SceneManager
    {
        public static Scene GetActiveScene() { return new Scene(EngineHost.ActiveSceneName); }
        public static AsyncOperation LoadSceneAsync(string sceneName) { return EngineHost.RequestScene(sceneName); }
        public static void LoadScene(string sceneName) { EngineHost.RequestScene(sceneName); }
    }
}

namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler { }
    public interface IPointerDownHandler : IEventSystemHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerClickHandler : IEventSystemHandler { void OnPointerClick(PointerEventData eventData); }
    public interface IBeginDragHandler : IEventSystemHandler { void OnBeginDrag(PointerEventData eventData); }
    public interface IDragHandler : IEventSystemHandler { void OnDrag(PointerEventData eventData); }

    public struct RaycastResult
    {
        public GameObject gameObject;
        public Vector3 worldPosition;
        public Vector2 screenPosition;
    }
    public class BaseEventData { }
    public class PointerEventData : BaseEventData
    {
        public Vector2 position;
        public Vector2 delta;
        public RaycastResult pointerCurrentRaycast;
        public GameObject pointerPress;
    }
}
