// Stand-in for Unity's player loop: the live scene, the frame step (Start, Update, coroutines,
// tweens, animation events, deferred destroys, scene loads), Instantiate's deep copy, coroutines
// on simulated time, and SceneManager with a scene builder that the host supplies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class CustomYieldInstruction : YieldInstruction
    {
        public virtual bool keepWaiting => false;
    }

    public class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal Func<bool> waiting;
        internal bool done;
    }

    public class AsyncOperation : YieldInstruction
    {
        public bool allowSceneActivation = true;
        public float progress;
        public bool isDone;
        internal string scene;
    }

    public static class World
    {
        static readonly List<GameObject> roots = new List<GameObject>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Object> toDestroy = new List<Object>();
        static readonly List<AsyncOperation> loading = new List<AsyncOperation>();
        internal static readonly HashSet<Animator> Animators = new HashSet<Animator>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();
        static string sceneToLoad;

        /// <summary>Every frame hook of the stand-in libraries (tweens, mouse follow...).</summary>
        public static event Action FrameTick;
        public static event Action<string> SceneLoaded;

        /// <summary>Exceptions the scripts threw (logged, as Unity does).</summary>
        public static readonly List<Exception> Errors = new List<Exception>();
        internal static bool IsRoot(GameObject g) => roots.Contains(g);

        internal static void AddRoot(GameObject g)
        {
            if (!roots.Contains(g)) roots.Add(g);
            if (g.activeInHierarchy) Activated(g);
        }
        internal static void RemoveRoot(GameObject g) => roots.Remove(g);

        /// <summary>Empties the world (a fresh start).</summary>
        public static void Reset()
        {
            foreach (GameObject g in roots.ToList()) DestroyNow(g);
            roots.Clear(); coroutines.Clear(); toDestroy.Clear(); loading.Clear(); Animators.Clear();
            sceneToLoad = null;
            Errors.Clear();
            SceneManager.active = new Scene();
            Time.time = Time.realtimeSinceStartup = 0;
            Time.timeScale = 1;
            Input.EndFrame();
        }

        public static IEnumerable<GameObject> All()
        {
            var stack = new Stack<GameObject>(roots.AsEnumerable().Reverse());
            while (stack.Count > 0)
            {
                GameObject g = stack.Pop();
                yield return g;
                for (int i = g.transform.children.Count - 1; i >= 0; i--) stack.Push(g.transform.children[i].gameObject);
            }
        }

        public static IEnumerable<GameObject> Active() => All().Where(g => g.activeInHierarchy);

        internal static GameObject Find(string name) => Active().FirstOrDefault(g => g.name == name && !g.destroyed);

        static MethodInfo Method(Type t, string name)
        {
            if (methods.TryGetValue((t, name), out MethodInfo m)) return m;
            for (Type x = t; x != null && m == null; x = x.BaseType)
                m = x.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(mi => mi.Name == name && mi.GetParameters().Length <= 1);
            return methods[(t, name)] = m;
        }

        /// <summary>Calls a message by name, as Unity does; true when the component has it.</summary>
        public static bool Send(Component c, string message, object arg = null)
        {
            MethodInfo m = Method(c.GetType(), message);
            if (m == null) return false;
            object[] args = m.GetParameters().Length == 0 ? null : new[] { arg };
            try
            {
                object r = m.Invoke(c, args);
                if (r is IEnumerator e && c is MonoBehaviour mb) StartCoroutine(mb, e);
            }
            catch (TargetInvocationException ex)
            {
                // As in Unity, an exception in one script is logged and the frame goes on.
                Errors.Add(ex.InnerException ?? ex);
                Debug.Log("error in " + c.GetType().Name + "." + message + ": " + (ex.InnerException ?? ex));
            }
            return true;
        }

        /// <summary>Sends a message to every behaviour of an object (mouse events, animation events).</summary>
        public static bool SendToObject(GameObject g, string message, object arg = null)
        {
            bool any = false;
            foreach (Component c in g.components.ToList())
                if (c is MonoBehaviour mb && mb.enabled) any |= Send(mb, message, arg);
            return any;
        }

        /// <summary>Awake for every behaviour that is now active in the live world and has not woken.</summary>
        internal static void Activated(GameObject g)
        {
            // Only Awake is sent; Unity also sends OnEnable to each enabled behaviour that becomes
            // active.
            if (!g.activeInHierarchy) return;
            foreach (Component c in g.components.ToList())
                if (c is MonoBehaviour mb && !mb.awoken)
                {
                    mb.awoken = true;
                    Send(mb, "Awake");
                }
            foreach (Transform t in g.transform.children.ToList())
                if (t.gameObject.activeSelf) Activated(t.gameObject);
        }

        internal static GameObject CloneTree(GameObject source)
        {
            var map = new Dictionary<Object, Object>();
            GameObject copy = CloneObject(source, map);
            copy.name = source.name + "(Clone)";
            foreach (Object o in map.Values) if (o is Component c) Remap(c, map);
            return copy;
        }

        static GameObject CloneObject(GameObject source, Dictionary<Object, Object> map)
        {
            var g = new GameObject(source.name) { activeSelfValue = source.activeSelfValue };
            g.components.Clear();
            map[source] = g;
            foreach (Component c in source.components)
            {
                // MemberwiseClone shares every non-engine reference field with the original, so
                // lists such as an Animator's pending events or Triggers are the same instances in
                // both copies; Unity gives the copy its own serialized values.
                var cc = (Component)c.CloneShallow();
                cc.gameObject = g;
                if (cc is MonoBehaviour mb) { mb.awoken = false; mb.started = false; }
                if (cc is Transform t) { g.transform = t; typeof(Transform).GetField("children", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(t, new List<Transform>()); t.parent = null; }
                if (cc is ICloneAware ca) ca.Cloned();
                g.components.Add(cc);
                map[c] = cc;
            }
            foreach (Transform child in source.transform.children)
            {
                GameObject cg = CloneObject(child.gameObject, map);
                cg.transform.parent = g.transform;
                g.transform.children.Add(cg.transform);
            }
            return g;
        }

        static void Remap(Component c, Dictionary<Object, Object> map)
        {
            for (Type t = c.GetType(); t != null && t != typeof(Component); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (f.Name == "parent") continue;
                    object v = f.GetValue(c);
                    // Only single fields and arrays are remapped into the copy; an engine object
                    // held in a List keeps pointing at the original, whereas Unity remaps
                    // serialized lists too.
                    if (v is Object o && map.TryGetValue(o, out Object n)) f.SetValue(c, n);
                    else if (v is Object[] arr && arr.Any(x => x != null && map.ContainsKey(x)))
                    {
                        var na = (Object[])arr.Clone();
                        for (int i = 0; i < na.Length; i++) if (na[i] != null && map.TryGetValue(na[i], out Object m)) na[i] = m;
                        f.SetValue(c, na);
                    }
                }
        }

        internal static void Destroy(Object o) { if (o != null) toDestroy.Add(o); }

        /// <summary>
        /// Destroying sends neither OnDisable nor OnDestroy, unlike Unity.
        /// </summary>
        static void DestroyNow(Object o)
        {
            if (o is GameObject g)
            {
                foreach (GameObject x in Subtree(g)) { x.destroyed = true; foreach (Component c in x.components) c.destroyed = true; }
                g.transform.parent?.children.Remove(g.transform);
                roots.Remove(g);
            }
            else if (o is Component c) { c.destroyed = true; c.gameObject.components.Remove(c); }
            else if (o != null) o.destroyed = true;
        }

        static IEnumerable<GameObject> Subtree(GameObject g)
        {
            yield return g;
            foreach (Transform t in g.transform.children) foreach (GameObject x in Subtree(t.gameObject)) yield return x;
        }

        public static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            var co = new Coroutine { owner = owner };
            co.stack.Push(routine);
            coroutines.Add(co);
            Advance(co);
            return co;
        }

        static void Advance(Coroutine co)
        {
            co.waiting = null;
            while (co.stack.Count > 0)
            {
                IEnumerator top = co.stack.Peek();
                if (!top.MoveNext()) { co.stack.Pop(); continue; }
                object y = top.Current;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                if (y is WaitForSeconds w) { float until = Time.time + w.seconds; co.waiting = () => Time.time >= until - 1e-5f; }
                else if (y is Coroutine other) co.waiting = () => other.done;
                else if (y is AsyncOperation op) co.waiting = () => op.isDone;
                else if (y is CustomYieldInstruction cy) co.waiting = () => !cy.keepWaiting;
                else co.waiting = () => true;
                return;
            }
            co.done = true;
        }

        /// <summary>Runs a piece of the frame; an exception is logged and the frame goes on, as in Unity.</summary>
        static void Guard(Action a)
        {
            try { a(); }
            catch (Exception e)
            {
                Errors.Add(e);
                Debug.Log("error: " + e);
            }
        }

        static bool Alive(MonoBehaviour mb) => !mb.destroyed && !mb.gameObject.destroyed && mb.gameObject.activeInHierarchy;

        /// <summary>One frame: Start, Update, coroutines, frame hooks, animation events, destroys, scene loads.</summary>
        public static void Step()
        {
            Time.time += Time.deltaTime * Time.timeScale;
            Time.realtimeSinceStartup += Time.unscaledDeltaTime;

            var behaviours = Active().SelectMany(g => g.components).OfType<MonoBehaviour>().ToList();
            foreach (MonoBehaviour mb in behaviours)
                if (!mb.started && mb.enabled && Alive(mb)) { mb.started = true; Send(mb, "Start"); }
            foreach (MonoBehaviour mb in behaviours)
                if (mb.started && mb.enabled && Alive(mb)) Send(mb, "Update");

            foreach (Coroutine co in coroutines.ToList())
            {
                if (co.done || !Alive(co.owner)) { coroutines.Remove(co); continue; }
                if (co.waiting == null || co.waiting()) Guard(() => Advance(co));
                if (!co.done && co.waiting == null) co.done = true;
                if (co.done) coroutines.Remove(co);
            }

            if (FrameTick != null)
                foreach (Action tick in FrameTick.GetInvocationList())
                    Guard(tick);

            foreach (Animator a in Animators.ToList())
            {
                if (a.destroyed || !a.gameObject.activeInHierarchy) continue;
                FireAnimationEvents(a);
            }

            foreach (AsyncOperation op in loading.ToList())
            {
                // Progress rises by a fixed 0.1 a frame up to 0.9, whereas Unity's progress
                // follows the real load.
                op.progress = Math.Min(0.9f, op.progress + 0.1f);
                if (op.progress >= 0.9f && op.allowSceneActivation)
                {
                    loading.Remove(op);
                    op.progress = 1f;
                    op.isDone = true;
                    sceneToLoad = op.scene;
                }
            }

            Input.EndFrame();
            foreach (Object o in toDestroy.ToList()) DestroyNow(o);
            toDestroy.Clear();
            if (sceneToLoad != null) { string s = sceneToLoad; sceneToLoad = null; LoadNow(s); }
        }

        internal static void FireAnimationEvents(Animator a)
        {
            while (true)
            {
                int i = a.pending.FindIndex(p => p.at <= Time.time + 1e-5f);
                if (i < 0) return;
                string method = a.pending[i].method;
                a.pending.RemoveAt(i);
                SendToObject(a.gameObject, method);
            }
        }

        internal static void QueueLoad(string scene) => sceneToLoad = scene;
        internal static void QueueAsync(AsyncOperation op) => loading.Add(op);

        /// <summary>Builds a scene with the host's builder and makes it the live one.</summary>
        public static void LoadNow(string scene)
        {
            foreach (GameObject g in roots.ToList()) DestroyNow(g);
            roots.Clear();
            coroutines.Clear();
            Animators.Clear();
            loading.Clear();
            SceneManager.active = new Scene { name = scene };
            foreach (GameObject g in SceneManager.Builder(scene)) if (!roots.Contains(g)) roots.Add(g);
            foreach (GameObject g in roots.ToList()) if (g.activeSelf) Activated(g);
            SceneLoaded?.Invoke(scene);
        }
    }
}

namespace UnityEngine
{
    /// <summary>An engine component that keeps state of its own to renew in an Instantiate copy.</summary>
    internal interface ICloneAware { void Cloned(); }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene { public string name { get; set; } }

    public static class SceneManager
    {
        internal static Scene active;
        /// <summary>The host's builder: the root objects of a named scene.</summary>
        public static Func<string, IEnumerable<GameObject>> Builder = s => Array.Empty<GameObject>();
        public static Scene GetActiveScene() => active;
        public static void LoadScene(string name) => World.QueueLoad(name);
        /// <summary>
        /// mode is ignored: LoadNow always clears the live scene, so an Additive load replaces it
        /// as a Single one would, unlike Unity.
        /// </summary>
        public static AsyncOperation LoadSceneAsync(string name, LoadSceneMode mode = LoadSceneMode.Single)
        {
            var op = new AsyncOperation { scene = name };
            World.QueueAsync(op);
            return op;
        }
    }
}
