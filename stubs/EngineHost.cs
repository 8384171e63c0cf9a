// Stand-in for the Unity player loop: the part of the engine that loads scenes, calls
// Awake/Start/Update/OnGUI, steps coroutines and destroys objects. The host program drives it
// one frame at a time; it is not a Unity API.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineHost
    {
        internal const string DontDestroyScene = "DontDestroyOnLoad";
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<Object> pendingDestroy = new List<Object>();
        internal static string ActiveSceneName = "";
        static string pendingScene;
        static AsyncOperation pendingOp;
        static bool building;
        static readonly List<Component> deferredAwake = new List<Component>();

        /// <summary>Builds the objects of a scene by name; set by the host program.</summary>
        public static Action<string> SceneBuilder;
        /// <summary>What an exception thrown by a script prints; the frame goes on, as in Unity.</summary>
        public static Action<Exception> OnScriptException = e => Console.WriteLine("Exception: " + (e.InnerException ?? e));
        public static int FrameCount { get; private set; }
        public static bool QuitRequested { get; internal set; }

        internal static IEnumerable<GameObject> AllLive() { return objects.Where(o => !o.destroyed).ToList(); }
        internal static IEnumerable<GameObject> Roots()
        {
            return objects.Where(o => !o.destroyed && o.transform.parent == null && (o.scene == ActiveSceneName || o.scene == DontDestroyScene)).ToList();
        }
        /// <summary>The live root objects, in creation order.</summary>
        public static IList<GameObject> RootObjects() { return Roots().ToList(); }

        /// <summary>Resets the whole engine state: no objects, no scene, fresh time and input.</summary>
        public static void Reset()
        {
            objects.Clear(); pendingDestroy.Clear(); deferredAwake.Clear();
            pendingScene = null; pendingOp = null; ActiveSceneName = ""; FrameCount = 0; QuitRequested = false;
            Time.time = 0; Time.timeScale = 1; GUI.ResetFrame(); GUI.pendingTaps.Clear();
            PlayerPrefs.Reload();
        }

        /// <summary>Loads a scene now: destroys the old scene's objects, builds the new one, then wakes it.</summary>
        public static void LoadScene(string name)
        {
            foreach (GameObject g in objects.ToList()) if (g.scene != DontDestroyScene) DestroyNow(g);
            objects.RemoveAll(o => o.destroyed);
            ActiveSceneName = name;
            building = true;
            try { SceneBuilder?.Invoke(name); }
            finally { building = false; }
            var list = deferredAwake.ToList();
            deferredAwake.Clear();
            foreach (Component c in list) AwakeComponent(c);
        }

        internal static AsyncOperation RequestScene(string name)
        {
            pendingScene = name;
            pendingOp = new AsyncOperation();
            return pendingOp;
        }

        internal static void AwakeTree(GameObject g)
        {
            if (!g.activeInHierarchy) return;
            foreach (Component c in g.components.ToList()) AwakeComponent(c);
            foreach (Transform ch in g.transform.children.ToList()) AwakeTree(ch.gameObject);
        }
        internal static void AwakeComponent(Component c)
        {
            if (c.awoken || c.destroyed || !(c is MonoBehaviour)) return;
            if (building) { if (!deferredAwake.Contains(c)) deferredAwake.Add(c); return; }
            if (!c.gameObject.activeInHierarchy) return;
            c.awoken = true;
            // Only Awake is called here. Unity also calls OnEnable right after Awake, which this
            // loop never does.
            Call(c, "Awake");
        }

        static readonly Dictionary<(Type, string), MethodInfo> methodCache = new Dictionary<(Type, string), MethodInfo>();
        static MethodInfo Method(Type t, string name)
        {
            if (!methodCache.TryGetValue((t, name), out MethodInfo m))
            {
                for (Type x = t; x != null && m == null; x = x.BaseType)
                    m = x.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                methodCache[(t, name)] = m;
            }
            return m;
        }
        static void Call(Component c, string name)
        {
            MethodInfo m = Method(c.GetType(), name);
            if (m == null) return;
            try
            {
                object r = m.Invoke(c, null);
                if (r is IEnumerator e && c is MonoBehaviour mb) mb.StartCoroutine(e);
            }
            catch (TargetInvocationException e) { OnScriptException(e.InnerException); }
        }

        /// <summary>Runs one frame: scene load, Start, Update, coroutines, OnGUI, destroys.</summary>
        public static void Tick()
        {
            if (pendingScene != null)
            {
                string s = pendingScene; AsyncOperation op = pendingOp;
                pendingScene = null; pendingOp = null;
                LoadScene(s);
                op.isDone = true;
            }
            FrameCount++;
            Time.frameCount = FrameCount;
            var behaviours = Behaviours();
            foreach (MonoBehaviour b in behaviours)
                if (!b.started && b.awoken && Live(b)) { b.started = true; Call(b, "Start"); }
            // Only Update is called here. This loop never calls FixedUpdate or LateUpdate, and
            // Unity calls both.
            foreach (MonoBehaviour b in behaviours)
                if (b.started && Live(b)) Call(b, "Update");
            foreach (MonoBehaviour b in Behaviours())
                foreach (Coroutine co in b.coroutines.ToList())
                    if (Live(b)) Step(co);
            FlushDestroy();
            GUI.ResetFrame();
            foreach (MonoBehaviour b in Behaviours())
                if (b.started && Live(b)) Call(b, "OnGUI");
            GUI.EndFrame();
            FlushDestroy();
            Time.time += Time.deltaTime;
            Time.unscaledTime += Time.fixedStep;
        }

        static bool Live(MonoBehaviour b) { return !b.destroyed && !b.gameObject.destroyed && b.enabled && b.gameObject.activeInHierarchy; }
        static List<MonoBehaviour> Behaviours()
        {
            var list = new List<MonoBehaviour>();
            foreach (GameObject g in objects.ToList())
                if (!g.destroyed && !g.isAsset)
                    foreach (Component c in g.components.ToList())
                        if (c is MonoBehaviour mb && !c.destroyed) list.Add(mb);
            return list;
        }

        internal static void Step(Coroutine co)
        {
            if (co.done) return;
            if (co.waitingOn is WaitForSeconds) { if (Time.time < co.waitUntil) return; }
            else if (co.waitingOn is Coroutine other) { if (!other.done) return; }
            else if (co.waitingOn is AsyncOperation op) { if (!op.isDone) return; }
            co.waitingOn = null;
            while (co.stack.Count > 0)
            {
                IEnumerator top = co.stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { OnScriptException(e); co.done = true; co.owner.coroutines.Remove(co); return; }
                if (!more) { co.stack.Pop(); continue; }
                object y = top.Current;
                if (y is IEnumerator nested) { co.stack.Push(nested); continue; }
                if (y is WaitForSeconds w) { co.waitUntil = Time.time + w.seconds; co.waitingOn = w; }
                else if (y is Coroutine || y is AsyncOperation) co.waitingOn = y;
                return;
            }
            co.done = true;
            co.owner.coroutines.Remove(co);
        }

        static void FlushDestroy()
        {
            var list = pendingDestroy.ToList();
            pendingDestroy.Clear();
            foreach (Object o in list) DestroyNow(o);
            objects.RemoveAll(o => o.destroyed);
        }

        internal static void DestroyNow(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.destroyed) return;
            if (obj is GameObject g)
            {
                foreach (Transform ch in g.transform.children.ToList()) DestroyNow(ch.gameObject);
                // No OnDisable or OnDestroy is called when an object is destroyed here, unlike
                // Unity.
                foreach (Component c in g.components) { if (c is MonoBehaviour mb) mb.StopAllCoroutines(); c.destroyed = true; }
                g.transform.parentT?.children.Remove(g.transform);
                g.destroyed = true;
            }
            else if (obj is Component c)
            {
                // Destroying a Transform takes its whole GameObject here. Unity refuses to do this
                // and logs an error.
                if (c is Transform) { DestroyNow(c.gameObject); return; }
                if (c is MonoBehaviour mb) mb.StopAllCoroutines();
                c.destroyed = true;
                c.gameObject.components.Remove(c);
            }
            else obj.destroyed = true;
        }
    }
}
