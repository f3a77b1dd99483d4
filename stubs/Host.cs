// Stands in for the game's Unity engine and for MelonLoader.
namespace MelonLoader
{
    public abstract class MelonMod
    {
        public virtual void OnUpdate() { }
        public virtual void OnSceneWasLoaded(int buildIndex, string sceneName) { }
    }

    public static class MelonLogger
    {
        public static void Warning(string text) => Console.WriteLine(text);
    }
}

namespace UnityEngine
{
    public enum KeyCode { None, R }
    public enum RigidbodyConstraints { None, FreezePosition }

    public static class Input
    {
        public static KeyCode pressed;
        public static bool GetKeyDown(KeyCode key) => key == pressed;
    }

    public class Rigidbody
    {
        public RigidbodyConstraints constraints;
    }

    public class GameObject
    {
        public static Dictionary<string, GameObject> scene = new();
        public List<object> components = new();
        public static GameObject Find(string path) => scene.GetValueOrDefault(path);
        public T[] GetComponentsInChildren<T>() => components.OfType<T>().ToArray();
    }
}

namespace UnityEngine.SceneManagement
{
    public record struct Scene(string name);

    public static class SceneManager
    {
        static Scene active;
        public static event Action<Scene> sceneLoaded;
        public static Scene GetActiveScene() => active;
        /// <summary>
        /// Raises sceneLoaded at once and passes only the scene, whereas Unity completes loading in
        /// a later frame and also passes a LoadSceneMode.
        /// </summary>
        public static void LoadScene(string name) => sceneLoaded?.Invoke(active = new(name));
    }
}
