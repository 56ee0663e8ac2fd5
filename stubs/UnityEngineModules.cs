// Part of the Unity engine's plain stand-in (UnityEngine.cs).
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public record struct Scene(string name);

    public static class SceneManager
    {
        private static Scene active;

        public static Scene GetActiveScene() => active;

        public static void LoadScene(string sceneName)
        {
            // Unlike Unity, this loads at once, not on the next frame.
            GameObject.All.Clear();
            active = new(sceneName);
        }
    }
}
