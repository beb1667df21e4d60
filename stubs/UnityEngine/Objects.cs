// Stand-in for Unity's object model: Object, GameObject, Component, Transform, MonoBehaviour and
// the plain engine components (AudioSource, Animator, Sprite, Camera, CanvasGroup...). Messages
// (Awake, Start, Update, OnMouseDown...) are found by name, private ones too, as Unity does.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name = "";
        internal bool destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool an = a is null || a.destroyed, bn = b is null || b.destroyed;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) => !(a == b);
        public static implicit operator bool(Object o) => !(o is null) && !o.destroyed;
        public override bool Equals(object o) => ReferenceEquals(this, o);
        public override int GetHashCode() => base.GetHashCode();

        internal Object CloneShallow() => (Object)MemberwiseClone();

        public static T Instantiate<T>(T original) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            GameObject copy = World.CloneTree(source);
            World.AddRoot(copy);
            if (original is GameObject) return copy as T;
            return copy.components[source.components.IndexOf(original as Component)] as T;
        }

        public static void Destroy(Object o) => World.Destroy(o);
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfValue = true;
        public Transform transform;

        public GameObject(string name = "GameObject")
        {
            this.name = name;
            // A new object gets a RectTransform here, where Unity gives a plain Transform; in
            // Unity only UI objects carry a RectTransform.
            transform = new RectTransform();
            transform.gameObject = this;
            components.Add(transform);
        }

        public GameObject gameObject => this;
        public bool activeSelf => activeSelfValue;
        public bool activeInHierarchy => activeSelfValue && (transform.parent == null ? World.IsRoot(this) : transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (activeSelfValue == value) return;
            activeSelfValue = value;
            // Only Awake is sent on activation; unlike Unity, this stub sends no OnEnable when an
            // object turns active and no OnDisable when SetActive(false) hides it.
            if (value) World.Activated(this);
        }

        public T AddComponent<T>() where T : Component, new() => (T)AddComponent(new T());

        public Component AddComponent(Component c)
        {
            c.gameObject = this;
            components.Add(c);
            if (activeInHierarchy) World.Activated(this);
            return c;
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component c in components)
                if (c is T t) return t;
            // An engine UI object always has the engine component asked for (a text object its
            // text, every UI object a RectTransform).
            if (typeof(Component).IsAssignableFrom(typeof(T)) && typeof(T).Assembly == typeof(GameObject).Assembly
                && !typeof(T).IsAbstract && typeof(T).GetConstructor(Type.EmptyTypes) != null)
                return AddComponent((Component)Activator.CreateInstance(typeof(T))) as T;
            return null;
        }

        public IEnumerable<Component> AllComponents => components;

        public static GameObject Find(string name) => World.Find(name);

        public override string ToString() => name;
    }

    public class Component : Object
    {
        public GameObject gameObject;
        public Transform transform => gameObject.transform;
        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
        public new string name { get => gameObject.name; set => gameObject.name = value; }
    }

    public class Transform : Component
    {
        public Transform parent;
        internal readonly List<Transform> children = new List<Transform>();
        /// <summary>
        /// position and localPosition are separate fields that nothing links, and SetParent ignores
        /// worldPositionStays; Unity keeps the two positions consistent through the hierarchy.
        /// </summary>
        public Vector3 position, localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Vector3 eulerAngles;

        public void SetParent(Transform p, bool worldPositionStays = true)
        {
            parent?.children.Remove(this);
            World.RemoveRoot(gameObject);
            parent = p;
            if (p != null) p.children.Add(this); else World.AddRoot(gameObject);
            if (gameObject.activeInHierarchy) World.Activated(gameObject);
        }
        public IEnumerable<Transform> Children => children;
    }

    public class RectTransform : Transform
    {
        public Vector2 anchoredPosition, sizeDelta;
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started;

        public Coroutine StartCoroutine(IEnumerator routine) => World.StartCoroutine(this, routine);

        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return World.StartCoroutine(this, (IEnumerator)m.Invoke(this, null));
        }
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }
        /// <summary>
        /// Play only sets the flag, so isPlaying stays true until Stop, whereas in Unity it turns
        /// false when the clip ends.
        /// </summary>
        public void Play() => isPlaying = true;
        public void Stop() => isPlaying = false;
    }

    public class Sprite : Object { }

    public class SpriteRenderer : Behaviour
    {
        public Color color = Color.white;
        public Sprite sprite;
    }

    public class CanvasGroup : Behaviour
    {
        public float alpha = 1f;
        public bool interactable = true, blocksRaycasts = true;
    }

    public class Camera : Behaviour
    {
        static Camera main_;
        /// <summary>
        /// Always returns a camera made on first use, unlike Unity, which returns the enabled
        /// camera tagged MainCamera or null; ScreenToWorldPoint gives back its argument unchanged
        /// instead of projecting it.
        /// </summary>
        public static Camera main => main_ ?? (main_ = new Camera());
        public Vector3 ScreenToWorldPoint(Vector3 p) => p;
    }

    /// <summary>One clip of the host's table: the state tag it enters and its animation events.</summary>
    public class AnimClip
    {
        public string tag;
        public (float time, string method)[] events = Array.Empty<(float, string)>();
    }

    public struct AnimatorStateInfo
    {
        internal string tag;
        public bool IsTag(string t) => tag == t;
    }

    /// <summary>Records triggers and integers; a trigger plays the events of the clip that the
    /// host's table gives for it, on the components of the animator's own object.</summary>
    public class Animator : Behaviour
    {
        /// <summary>The host's clip table: (animator, trigger or "name=value") to clip.</summary>
        public static Func<Animator, string, AnimClip> Clips = (a, t) => null;
        public static Func<Animator, string> InitialTag = a => null;

        public readonly List<string> Triggers = new List<string>();
        public readonly Dictionary<string, int> Integers = new Dictionary<string, int>();
        internal readonly List<(float at, string method)> pending = new List<(float, string)>();
        string tag;
        bool tagSet;

        public void SetTrigger(string trigger) => PlayClip(trigger);

        public void SetInteger(string param, int value)
        {
            Integers[param] = value;
            PlayClip(param + "=" + value);
        }

        void PlayClip(string key)
        {
            Triggers.Add(key);
            AnimClip clip = Clips(this, key);
            if (clip == null) return;
            if (clip.tag != null) { tag = clip.tag; tagSet = true; }
            foreach (var e in clip.events) pending.Add((Time.time + e.time, e.method));
            World.Animators.Add(this);
        }

        /// <summary>The tag of the state the animator is in.</summary>
        public string Tag => tagSet ? tag : InitialTag(this);

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer) => new AnimatorStateInfo { tag = Tag };
    }
}
