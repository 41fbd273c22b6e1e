// The Unity engine stand-in's UI and scenes: they draw and load nothing.
namespace UnityEngine.UI
{
    public class Text : MonoBehaviour { public string text; }
    public class RawImage : MonoBehaviour { public Texture texture; }
}

namespace UnityEngine.SceneManagement
{
    public class Scene : Object { }

    public static class SceneManager
    {
        static string active = "Untitled";
        public static void LoadScene(string sceneName) => active = sceneName;
        public static Scene GetActiveScene() => new Scene { name = active };
    }
}
