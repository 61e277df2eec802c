// Stand-in for the Unity engine: the event system's selection, and the scene manager's namespace.
namespace UnityEngine.EventSystems
{
    public class EventSystem : MonoBehaviour
    {
        /// <summary>
        /// The scene's event system: the one made last.
        /// </summary>
        public static EventSystem current { get; private set; }

        public GameObject currentSelectedGameObject { get; private set; }

        public EventSystem() { current = this; }

        public void SetSelectedGameObject(GameObject selected) { currentSelectedGameObject = selected; }
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// The game names this namespace but loads no scene: the host builds the one scene.
    /// </summary>
    public static class SceneManager
    {
    }
}
