// A stand-in for the Unity engine.
using System.Reflection;

namespace UnityEngine
{
    public record struct Vector3(float x, float y, float z);

    public record struct Color(float r, float g, float b, float a)
    {
        public static Color red => new(1, 0, 0, 1);
    }

    public record struct Ray(Vector3 origin);

    public record struct RaycastHit(Collider collider);

    public class Transform { public Vector3 position; }

    public class Material { public Color color; }

    public class GameObject
    {
        public string tag;
        public Transform transform = new();
        readonly List<Component> components = new();

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            Call(component, "Awake");
            return component;
        }

        public void SendMessage(string methodName) => components.ForEach(c => Call(c, methodName));

        static void Call(Component component, string methodName) =>
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
    }

    public class Component
    {
        public GameObject gameObject;
        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class MonoBehaviour : Component { }

    public class Renderer : Component { public Material material = new(); }

    public class Collider : Component
    {
        internal static readonly List<Collider> all = new();

        void Awake() => all.Add(this);
    }

    public static class Input
    {
        public static Vector3 mousePosition;
        public static bool mouseButtonDown;

        /// <summary>
        /// Unlike Unity, which returns true only in the frame the button goes down, this stub
        /// returns the flag on every call for button 0.
        /// </summary>
        public static bool GetMouseButtonDown(int button) => button == 0 && mouseButtonDown;
    }

    public class Camera
    {
        public static Camera main = new();

        /// <summary>
        /// Unlike Unity, which projects the screen point through the camera, this stub uses the
        /// screen position unchanged as the ray origin.
        /// </summary>
        public Ray ScreenPointToRay(Vector3 position) => new(position);
    }

    public static class Physics
    {
        // Looks along +z; a collider covers the unit square round its x, y.
        public static bool Raycast(Ray ray, out RaycastHit hit)
        {
            hit = new RaycastHit(Collider.all.OrderBy(c => c.gameObject.transform.position.z).FirstOrDefault(c =>
                Math.Abs(c.gameObject.transform.position.x - ray.origin.x) <= 0.5f
                && Math.Abs(c.gameObject.transform.position.y - ray.origin.y) <= 0.5f));
            return hit.collider != null;
        }
    }
}

namespace UnityEngine.UI
{
    public class Image : MonoBehaviour { public Color color; }

    public class Text : MonoBehaviour { public string text; }
}
