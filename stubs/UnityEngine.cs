/*
 * Stand-in for the Unity engine's core types, holding only the members that this project's scripts,
 * the TextPic replacement and the example call. It is not the engine: GameObjects keep their
 * components in a list and run the engine's lifecycle (Awake once, then OnEnable while the
 * GameObject is active and the component enabled), finding those methods by name as the engine does.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name { get; set; }
    }

    public class GameObject : Object
    {
        private readonly List<Component> m_Components = new List<Component>();

        /// <summary>
        /// Every GameObject gets a RectTransform as its transform, unlike Unity, which gives it a
        /// plain Transform; Graphic.rectTransform casts to RectTransform and depends on this.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
            activeSelf = true;
            transform = AddComponent<RectTransform>();
        }

        public Transform transform { get; private set; }

        public bool activeSelf { get; private set; }

        /// <summary>
        /// Deactivating calls no OnDisable on any component, unlike Unity. Activating again runs
        /// OnEnable on each component, and Awake only on components that have not yet had it.
        /// </summary>
        public void SetActive(bool value)
        {
            bool wasInactive = !activeSelf;
            activeSelf = value;
            if (value && wasInactive)
            {
                foreach (Component component in m_Components.ToArray())
                {
                    component.Activate();
                }
            }
        }

        public T AddComponent<T>() where T : Component
        {
            T component = Activator.CreateInstance<T>();
            component.gameObject = this;
            m_Components.Add(component);
            if (activeSelf)
            {
                component.Activate();
            }
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            foreach (Component component in m_Components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            return null;
        }
    }

    public class Component : Object
    {
        internal bool awoken;

        public GameObject gameObject { get; internal set; }

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }

        internal void Activate()
        {
            if (!awoken)
            {
                awoken = true;
                SendMessage("Awake");
            }
            if (!(this is Behaviour behaviour) || behaviour.enabled)
            {
                SendMessage("OnEnable");
            }
        }

        internal void SendMessage(string methodName)
        {
            for (Type type = GetType(); type != null; type = type.BaseType)
            {
                MethodInfo method = type.GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                if (method != null)
                {
                    method.Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
                    return;
                }
            }
        }
    }

    public class Behaviour : Component
    {
        private bool m_Enabled = true;

        public bool enabled
        {
            get { return m_Enabled; }
            // Turning a behaviour off calls no OnDisable, unlike Unity. Turning it back on runs
            // OnEnable only after Awake, and only while the GameObject is active.
            set
            {
                bool wasDisabled = !m_Enabled;
                m_Enabled = value;
                if (value && wasDisabled && awoken && gameObject.activeSelf)
                {
                    SendMessage("OnEnable");
                }
            }
        }
    }

    public class MonoBehaviour : Behaviour
    {
    }

    public class ScriptableObject : Object
    {
    }

    public class Font : Object
    {
    }

    public class Sprite : Object
    {
    }

    public class AnimationClip : Object
    {
    }

    public class MeshRenderer : Component
    {
    }

    public class Transform : Component
    {
        public Vector3 localScale = Vector3.one;
    }

    public class RectTransform : Transform
    {
        public Vector2 sizeDelta = new Vector2(100, 100);

        public Rect rect
        {
            // The rect is always sizeDelta here, unlike Unity, where it also depends on the
            // anchors and matches sizeDelta only when the anchors meet.
            get { return new Rect(sizeDelta.x, sizeDelta.y); }
        }
    }

    public class Animator : Behaviour
    {
        private readonly HashSet<string> m_Triggers = new HashSet<string>();

        public void SetTrigger(string name)
        {
            // A trigger stays set until ResetTrigger is called, unlike Unity, where a transition
            // that uses the trigger also clears it.
            m_Triggers.Add(name);
        }

        public void ResetTrigger(string name)
        {
            m_Triggers.Remove(name);
        }

        public bool GetBool(string name)
        {
            return m_Triggers.Contains(name);
        }
    }

    public static class Resources
    {
        public static T GetBuiltinResource<T>(string path) where T : Object, new()
        {
            // Any path gives a new object named after the path, unlike Unity, which returns the
            // built-in asset.
            return new T { name = path };
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }

    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 zero
        {
            get { return new Vector2(0, 0); }
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 one
        {
            get { return new Vector3(1, 1, 1); }
        }

        public static Vector3 operator -(Vector3 a)
        {
            return new Vector3(-a.x, -a.y, -a.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        /// <summary>
        /// The components are compared exactly, unlike Unity, whose Vector3 operator treats vectors
        /// as equal when they are less than about 1e-5 apart.
        /// </summary>
        public static bool operator ==(Vector3 a, Vector3 b)
        {
            return a.x == b.x && a.y == b.y && a.z == b.z;
        }

        public static bool operator !=(Vector3 a, Vector3 b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Vector3 v && this == v;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(x, y, z);
        }
    }

    public struct Rect
    {
        public float width;
        public float height;

        public Rect(float width, float height)
        {
            this.width = width;
            this.height = height;
        }

        public Vector2 size
        {
            get { return new Vector2(width, height); }
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white
        {
            get { return new Color(1, 1, 1, 1); }
        }

        public static Color black
        {
            get { return new Color(0, 0, 0, 1); }
        }

        public static Color clear
        {
            get { return new Color(0, 0, 0, 0); }
        }

        public static bool operator ==(Color a, Color b)
        {
            return a.r == b.r && a.g == b.g && a.b == b.b && a.a == b.a;
        }

        public static bool operator !=(Color a, Color b)
        {
            return !(a == b);
        }

        public override bool Equals(object other)
        {
            return other is Color c && this == c;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(r, g, b, a);
        }
    }

    public struct Color32
    {
        public byte r;
        public byte g;
        public byte b;
        public byte a;

        public Color32(byte r, byte g, byte b, byte a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static implicit operator Color32(Color c)
        {
            return new Color32(ToByte(c.r), ToByte(c.g), ToByte(c.b), ToByte(c.a));
        }

        public static implicit operator Color(Color32 c)
        {
            return new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
        }

        private static byte ToByte(float value)
        {
            return (byte)Math.Round(Math.Clamp(value, 0f, 1f) * 255f);
        }
    }
}

namespace UnityEngine.SocialPlatforms
{
    public struct Range
    {
        public int from;
        public int count;

        public Range(int fromValue, int valueCount)
        {
            from = fromValue;
            count = valueCount;
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
}

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour
    {
        protected virtual void Awake()
        {
        }

        protected virtual void OnEnable()
        {
        }
    }

    public class PointerEventData
    {
    }
}
