// Stand-in for the Unity engine: only the members that src/ and the example call. No gravity,
// positions or collision detection.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    public enum ForceMode { Acceleration, VelocityChange }
    public enum KeyCode { Space }

    public class GameObject
    {
        public string tag;
        readonly List<Component> components = new();

        public void AddComponent<T>() where T : Component, new() => components.Add(new T { gameObject = this });

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// Only non-public instance methods are found, and a missing receiver is skipped silently;
        /// Unity also calls public methods and by default logs an error when no receiver exists.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (Component component in components)
                component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)
                    ?.Invoke(component, value == null ? null : new[] { value });
        }
    }

    public class Component
    {
        public GameObject gameObject;
        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class Rigidbody : Component
    {
        public Vector3 velocity;

        // Acceleration acts over one physics step of 0.02 s.
        public void AddForce(Vector3 force, ForceMode mode)
        {
            // Velocity changes at once here, whereas Unity applies an added force during the next
            // physics step.
            float step = mode == ForceMode.Acceleration ? 0.02f : 1;
            velocity.x += force.x * step;
            velocity.y += force.y * step;
            velocity.z += force.z * step;
        }
    }

    public class AudioSource : Component
    {
        public bool isPlaying;
        public void Play() => isPlaying = true;
    }

    public class Collision { public GameObject gameObject; }

    public static class Input
    {
        public static readonly Dictionary<string, float> axes = new();
        public static readonly HashSet<KeyCode> keysDown = new();
        public static float GetAxis(string axisName) => axes.GetValueOrDefault(axisName);
        public static bool GetKeyDown(KeyCode key) => keysDown.Contains(key);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }
}

namespace UnityEngine.SceneManagement
{
    public class Scene { public string name; public int buildIndex; }

    // LoadScene records the scene; the host loads it at the end of the frame.
    public static class SceneManager
    {
        public static readonly Scene[] scenes = Enumerable.Range(0, 3).Select(i => new Scene { name = $"Level {i + 1}", buildIndex = i }).ToArray();
        public static Scene activeScene, pendingScene;

        public static Scene GetActiveScene() => activeScene;
        public static void LoadScene(int sceneBuildIndex) => pendingScene = scenes.ElementAtOrDefault(sceneBuildIndex);
        public static void LoadScene(string sceneName) => pendingScene = Array.Find(scenes, scene => scene.name == sceneName);
    }
}
