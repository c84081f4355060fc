// A plain stand-in for the Unity engine: the members that the scripts call, the frame loop and scene loading.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class RangeAttribute : Attribute
    {
        public RangeAttribute(float min, float max) { }
    }

    public class SerializeField : Attribute { }

    public enum KeyCode { Return, Escape }

    public record WaitForSeconds(float seconds);

    public record struct Vector2(float x, float y);

    public record struct Vector3(float x, float y, float z)
    {
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Application
    {
        public static bool quit;
        public static void Quit() => quit = true;
    }

    public static class Time
    {
        public static float timeScale = 1f;
        /// <summary>
        /// Each frame lasts a fixed sixtieth of a second scaled by timeScale, unlike Unity, where
        /// deltaTime is the measured frame time.
        /// </summary>
        public static float deltaTime => timeScale / 60f;
    }

    public static class Input
    {
        public static string[] held;
        /// <summary>
        /// Axes jump straight to 1, -1 or 0, unlike Unity, whose keyboard axes ease toward those
        /// values.
        /// </summary>
        public static float GetAxis(string name) => held.Contains(name) ? 1 : held.Contains("-" + name) ? -1 : 0;
        public static bool GetKeyDown(KeyCode key) => held.Contains(key.ToString());
    }

    public class Object
    {
        /// <summary>
        /// Removes the object at once, unlike Unity, which delays destruction until after the
        /// current Update loop.
        /// </summary>
        public static void Destroy(GameObject target) => GameObject.all.Remove(target);
        public static void DontDestroyOnLoad(GameObject target) => target.kept = true;
    }

    public class GameObject
    {
        public static List<GameObject> all = new();
        public string name, tag = "Untagged";
        public bool activeSelf = true, kept, started;
        public Transform transform = new();
        List<Component> components = new();

        public GameObject(string name)
        {
            this.name = name;
            all.Add(this);
        }

        public void SetActive(bool value) => activeSelf = value;

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            Call(component, "Awake");
            return component;
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public static GameObject[] FindGameObjectsWithTag(string tag) => all.Where(item => item.activeSelf && item.tag == tag).ToArray();

        /// <summary>
        /// Components lacking the method are skipped silently, unlike Unity, which by default logs
        /// an error when nothing receives the message.
        /// </summary>
        public void SendMessage(string method, params object[] arguments) => components.ForEach(component => Call(component, method, arguments));

        static void Call(Component component, string method, params object[] arguments) =>
            component.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, arguments);
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class Transform
    {
        public Vector3 position, eulerAngles;

        public void Rotate(float x, float y, float z) => eulerAngles += new Vector3(x, y, z);

        public void Translate(float x, float y, float z)
        {
            float angle = eulerAngles.z * MathF.PI / 180;
            position += new Vector3(x * MathF.Cos(angle) - y * MathF.Sin(angle), x * MathF.Sin(angle) + y * MathF.Cos(angle), z);
        }
    }

    public class Material
    {
        public Vector2 offset;
        public void SetTextureOffset(string name, Vector2 value) => offset = value;
    }

    public class Renderer : Component
    {
        public Material material = new();
    }

    public record Collision2D(GameObject gameObject);

    public static class Engine
    {
        public static void Frame(Action events)
        {
            foreach (var item in Active().Where(item => !item.started))
            {
                item.started = true;
                item.SendMessage("Start");
            }
            events();
            Array.ForEach(Active(), item => item.SendMessage("Update"));
            Array.ForEach(Active(), item => item.SendMessage("LateUpdate"));
            SceneManagement.SceneManager.Load();
        }

        public static GameObject[] Active() => GameObject.all.Where(item => item.activeSelf).ToArray();
    }
}

namespace UnityEngine.UI
{
    public class Text : Component
    {
        public string text;
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static (string name, Action fill)[] scenes;
        public static string active, next;

        public static void LoadScene(string name) => next = name;

        public static void LoadScene(int index) => next = scenes[index].name;

        public static void Load()
        {
            if (next != null)
            {
                GameObject.all.RemoveAll(item => !item.kept);
                active = next;
                next = null;
                Array.Find(scenes, scene => scene.name == active).fill();
            }
        }
    }
}
