// Stand-in for the Unity engine's object model (UnityEngine.Object, GameObject, Component,
// Transform, MonoBehaviour and its life cycle, coroutines). Unity itself is not on this machine;
// this plain replacement keeps objects in memory and lets EngineHost drive the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        internal bool destroyed;
        string _name = "";
        public string name { get { return _name; } set { _name = value ?? ""; } }

        public static bool operator ==(Object a, Object b)
        {
            bool an = ReferenceEquals(a, null) || a.destroyed, bn = ReferenceEquals(b, null) || b.destroyed;
            if (an || bn) return an && bn;
            return ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return !(o == null); }
        public override bool Equals(object o) { return o is Object u ? this == u : (o == null && destroyed); }
        public override int GetHashCode() { return base.GetHashCode(); }
        public override string ToString() { return name + " (" + GetType().Name + ")"; }

        internal virtual Object CloneAsset() { return (Object)MemberwiseClone(); }

        public static T Instantiate<T>(T original) where T : Object { return (T)Instantiate((Object)original); }
        public static T Instantiate<T>(T original, Transform parent) where T : Object
        {
            // When the copy is active, it is built and awoken as a root before it is parented.
            // Awake therefore runs even under an inactive parent and sees no parent, whereas
            // Unity's Instantiate with a parent creates the copy under that parent first.
            T copy = Instantiate(original);
            Transform t = copy is GameObject g ? g.transform : (copy as Component)?.transform;
            t?.SetParent(parent, false);
            return copy;
        }
        public static Object Instantiate(Object original)
        {
            if (ReferenceEquals(original, null)) throw new ArgumentException("The Object you want to instantiate is null.");
            if (original is GameObject go) return GameObject.CloneTree(go);
            if (original is Component c) return GameObject.CloneTree(c.gameObject).GetComponent(c.GetType());
            return original.CloneAsset();
        }

        public static void Destroy(Object obj) { Destroy(obj, 0f); }
        /// <summary>
        /// The delay t is ignored and the object only joins EngineHost's pending list, whereas
        /// Unity destroys it t seconds later.
        /// </summary>
        public static void Destroy(Object obj, float t)
        {
            if (ReferenceEquals(obj, null)) return;
            EngineHost.pendingDestroy.Add(obj);
        }
        public static void DestroyImmediate(Object obj) { EngineHost.DestroyNow(obj); }
        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (go != null) go.transform.root.gameObject.scene = EngineHost.DontDestroyScene;
        }
        public static T FindObjectOfType<T>() where T : Object
        {
            foreach (GameObject g in EngineHost.AllLive()) { if (!g.activeInHierarchy) continue; if (g is T tg) return tg; var c = g.GetComponent<T>(); if (c != null) return c; }
            return null;
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool activeSelfFlag = true;
        internal string scene;
        internal bool isAsset;
        public string tag = "Untagged";
        public int layer;

        public GameObject() : this("New Game Object") { }
        public GameObject(string name) : this(name, true) { }
        public GameObject(string name, params Type[] components) : this(name, true)
        {
            foreach (Type t in components) AddComponent(t);
        }
        internal GameObject(string name, bool register)
        {
            this.name = name;
            // Every object gets a RectTransform as its first component, so
            // GetComponent<RectTransform>() succeeds even on non-UI objects. Unity gives such
            // objects a plain Transform, and that call gives null there.
            components.Add(new RectTransform { gameObject = this });
            if (register) { scene = EngineHost.ActiveSceneName; EngineHost.objects.Add(this); }
            else isAsset = true;
        }

        public Transform transform { get { return (Transform)components[0]; } }
        public GameObject gameObject { get { return this; } }
        public bool activeSelf { get { return activeSelfFlag; } }
        public bool activeInHierarchy
        {
            get { return activeSelfFlag && !isAsset && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }
        public UnityEngine.SceneManagement.Scene sceneInfo { get { return new UnityEngine.SceneManagement.Scene(scene); } }

        public void SetActive(bool value)
        {
            if (activeSelfFlag == value) return;
            activeSelfFlag = value;
            if (value && activeInHierarchy) EngineHost.AwakeTree(this);
        }
        public bool CompareTag(string t) { return tag == t; }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            if (c is MonoBehaviour mb) mb.InitSerializedFields();
            components.Add(c);
            if (activeInHierarchy) EngineHost.AwakeComponent(c);
            return c;
        }
        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
        public Component GetComponent(Type type)
        {
            foreach (Component c in components) if (!c.destroyed && type.IsInstanceOfType(c)) return c;
            return null;
        }
        public T[] GetComponents<T>() { return components.Where(c => !c.destroyed && c is T).Cast<T>().ToArray(); }
        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }
        public T GetComponentInChildren<T>(bool includeInactive)
        {
            if (!includeInactive && !activeInHierarchy && !isAsset) return default(T);
            T own = GetComponent<T>();
            if (own != null) return own;
            foreach (Transform ch in transform.children)
            {
                T r = ch.gameObject.GetComponentInChildren<T>(includeInactive);
                if (r != null) return r;
            }
            return default(T);
        }
        /// <summary>
        /// Components on inactive objects and their children are included, unlike Unity, whose
        /// GetComponentsInChildren without an argument skips inactive objects.
        /// </summary>
        public T[] GetComponentsInChildren<T>() { var l = new List<T>(); Collect(this, l); return l.ToArray(); }
        static void Collect<T>(GameObject g, List<T> l) { l.AddRange(g.GetComponents<T>()); foreach (Transform ch in g.transform.children) Collect(ch.gameObject, l); }

        /// <summary>Finds an active object by name (or by a path "a/b") in the loaded scene and among DontDestroyOnLoad objects.</summary>
        public static GameObject Find(string name)
        {
            if (name.Contains("/"))
            {
                string[] parts = name.Trim('/').Split('/');
                foreach (GameObject root in EngineHost.Roots())
                {
                    if (root.name != parts[0] || !root.activeInHierarchy) continue;
                    Transform t = root.transform.Find(string.Join("/", parts.Skip(1)));
                    if (parts.Length == 1) return root;
                    if (t != null && t.gameObject.activeInHierarchy) return t.gameObject;
                }
                return null;
            }
            foreach (GameObject root in EngineHost.Roots())
            {
                GameObject r = FindIn(root, name);
                if (r != null) return r;
            }
            return null;
        }
        static GameObject FindIn(GameObject g, string name)
        {
            if (!g.activeSelfFlag || g.destroyed) return null;
            if (g.name == name) return g;
            foreach (Transform ch in g.transform.children)
            {
                GameObject r = FindIn(ch.gameObject, name);
                if (r != null) return r;
            }
            return null;
        }

        internal static GameObject CloneTree(GameObject src)
        {
            GameObject copy = CloneNode(src, null);
            if (copy.activeInHierarchy) EngineHost.AwakeTree(copy);
            return copy;
        }
        static GameObject CloneNode(GameObject src, Transform parent)
        {
            GameObject g = new GameObject(parent == null ? src.name + "(Clone)" : src.name);
            g.activeSelfFlag = src.activeSelfFlag;
            g.transform.CopyFrom(src.transform);
            if (parent != null) g.transform.SetParent(parent, false);
            foreach (Component c in src.components.Skip(1))
            {
                if (c.destroyed) continue;
                Component nc = c.CloneFor(g);
                g.components.Add(nc);
            }
            foreach (Transform ch in src.transform.children.ToList()) CloneNode(ch.gameObject, g.transform);
            return g;
        }
    }

    public class Component : Object
    {
        internal GameObject go;
        internal bool awoken, started;
        public GameObject gameObject { get { return go; } internal set { go = value; } }
        public Transform transform { get { return go.transform; } }
        public new string name { get { return go.name; } set { go.name = value; } }
        public string tag { get { return go.tag; } set { go.tag = value; } }
        public T GetComponent<T>() { return go.GetComponent<T>(); }
        public Component GetComponent(Type t) { return go.GetComponent(t); }
        public T GetComponentInChildren<T>() { return go.GetComponentInChildren<T>(); }
        public T[] GetComponents<T>() { return go.GetComponents<T>(); }
        public T[] GetComponentsInChildren<T>() { return go.GetComponentsInChildren<T>(); }
        public bool CompareTag(string t) { return go.CompareTag(t); }

        /// <summary>A copy of this component for an instantiated object: engine components copy their values.</summary>
        internal virtual Component CloneFor(GameObject owner)
        {
            // MemberwiseClone shares every reference-typed field, such as a list or an event,
            // between original and copy, whereas Unity gives the copy its own deep copy of the
            // serialized values.
            Component c = (Component)MemberwiseClone();
            c.go = owner; c.awoken = false; c.started = false; c.destroyed = false;
            return c;
        }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
        public bool isActiveAndEnabled { get { return enabled && gameObject.activeInHierarchy; } }
    }

    public class YieldInstruction { }
    public sealed class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }
    public sealed class WaitForEndOfFrame : YieldInstruction { }
    public sealed class Coroutine : YieldInstruction
    {
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal MonoBehaviour owner;
        internal float waitUntil;
        internal object waitingOn;
        internal bool done;
    }
    public class AsyncOperation : YieldInstruction
    {
        public bool isDone { get; internal set; }
        public float progress { get { return isDone ? 1f : 0f; } }
        public bool allowSceneActivation = true;
    }

    public class MonoBehaviour : Behaviour
    {
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();

        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = this };
            co.stack.Push(routine);
            coroutines.Add(co);
            EngineHost.Step(co);
            return co;
        }
        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo m = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            return StartCoroutine((IEnumerator)m.Invoke(this, null));
        }
        public void StopCoroutine(Coroutine co) { if (co != null) { co.done = true; coroutines.Remove(co); } }
        public void StopAllCoroutines() { foreach (var c in coroutines) c.done = true; coroutines.Clear(); }
        /// <summary>
        /// Invoke runs as an ordinary coroutine, so StopAllCoroutines cancels it, unlike Unity,
        /// where Invoke is not a coroutine and is cancelled only by CancelInvoke.
        /// </summary>
        public void Invoke(string methodName, float time)
        {
            StartCoroutine(InvokeLater(methodName, time));
        }
        IEnumerator InvokeLater(string methodName, float time)
        {
            yield return new WaitForSeconds(time);
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
        public static void print(object message) { Debug.Log(message); }

        static readonly Dictionary<Type, List<FieldInfo>> serializedFields = new Dictionary<Type, List<FieldInfo>>();
        /// <summary>The fields Unity serializes on a script: public or [SerializeField], not [NonSerialized].</summary>
        static List<FieldInfo> SerializedFields(Type type)
        {
            if (serializedFields.TryGetValue(type, out List<FieldInfo> list)) return list;
            list = new List<FieldInfo>();
            for (Type t = type; t != typeof(MonoBehaviour); t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if ((f.IsPublic || f.GetCustomAttribute<SerializeField>() != null) && !f.IsNotSerialized) list.Add(f);
            return serializedFields[type] = list;
        }

        /// <summary>As Unity's serializer does, a script's serialized fields of plain classes, lists and arrays are never null.</summary>
        internal void InitSerializedFields()
        {
            foreach (FieldInfo f in SerializedFields(GetType()))
            {
                if (f.GetValue(this) != null) continue;
                Type ft = f.FieldType;
                if (ft.IsArray) f.SetValue(this, Array.CreateInstance(ft.GetElementType(), 0));
                else if (ft == typeof(GUIStyle) || (ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>))
                    || (ft.IsClass && ft.IsSerializable && !typeof(Object).IsAssignableFrom(ft) && ft.GetConstructor(Type.EmptyTypes) != null))
                    f.SetValue(this, Activator.CreateInstance(ft));
            }
        }

        internal override Component CloneFor(GameObject owner)
        {
            // A project's script on an instantiated object: a fresh instance keeps its own field
            // initialisers; plain values and engine references set on the original are copied.
            MonoBehaviour c = (MonoBehaviour)Activator.CreateInstance(GetType());
            c.go = owner;
            c.InitSerializedFields();
            c.enabled = enabled;
            foreach (FieldInfo f in SerializedFields(GetType()))
            {
                if (f.IsInitOnly) continue;
                // Lists, arrays and serializable classes are not copied and keep the fresh
                // instance's values. An Object reference into the original's own hierarchy still
                // points there, whereas Unity copies all serialized data and remaps such
                // references to the copy.
                if (f.FieldType.IsValueType || f.FieldType == typeof(string) || typeof(Object).IsAssignableFrom(f.FieldType) || f.FieldType == typeof(GUIStyle))
                    f.SetValue(c, f.GetValue(this));
            }
            return c;
        }
    }

    public class Transform : Component, IEnumerable
    {
        internal Transform parentT;
        internal readonly List<Transform> children = new List<Transform>();
        public Vector3 localPosition;
        public Vector3 localScale = Vector3.one;
        public Quaternion localRotation = Quaternion.identity;

        public Transform parent { get { return parentT; } set { SetParent(value); } }
        public Transform root { get { Transform t = this; while (t.parentT != null) t = t.parentT; return t; } }
        public int childCount { get { return children.Count; } }
        public Vector3 position
        {
            // World position adds the parent's position and scales by its lossyScale but ignores
            // every rotation, unlike Unity, where a rotated parent also turns its children's
            // offsets.
            get { return parentT == null ? localPosition : parentT.position + Vector3.Scale(parentT.lossyScale, localPosition); }
            set
            {
                if (parentT == null) { localPosition = value; return; }
                Vector3 s = parentT.lossyScale, d = value - parentT.position;
                localPosition = new Vector3(s.x == 0 ? 0 : d.x / s.x, s.y == 0 ? 0 : d.y / s.y, s.z == 0 ? 0 : d.z / s.z);
            }
        }
        public Vector3 lossyScale { get { return parentT == null ? localScale : Vector3.Scale(parentT.lossyScale, localScale); } }
        /// <summary>
        /// World rotation is the local rotation alone, with no parent rotation composed in as Unity
        /// does, and eulerAngles likewise reads and writes only the local rotation.
        /// </summary>
        public Quaternion rotation { get { return localRotation; } set { localRotation = value; } }
        public Vector3 eulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }
        public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler(value); } }

        public Transform GetChild(int index)
        {
            if (index < 0 || index >= children.Count) throw new UnityException("Transform child out of bounds");
            return children[index];
        }
        public void SetParent(Transform p) { SetParent(p, true); }
        public void SetParent(Transform p, bool worldPositionStays)
        {
            Vector3 world = position;
            bool wasActive = gameObject.activeInHierarchy;
            parentT?.children.Remove(this);
            parentT = p;
            if (p != null)
            {
                p.children.Add(this);
                if (!p.gameObject.isAsset) gameObject.scene = p.gameObject.scene;
            }
            if (worldPositionStays) position = world;
            if (!wasActive && gameObject.activeInHierarchy) EngineHost.AwakeTree(gameObject);
        }
        public Transform Find(string n)
        {
            Transform cur = this;
            foreach (string part in n.Split('/'))
            {
                cur = cur.children.FirstOrDefault(c => c.gameObject.name == part && !c.destroyed);
                if (cur == null) return null;
            }
            return cur;
        }
        public Transform FindChild(string n) { return Find(n); }
        public void DetachChildren() { foreach (Transform c in children.ToList()) c.SetParent(null); }
        public void SetAsFirstSibling() { if (parentT != null) { parentT.children.Remove(this); parentT.children.Insert(0, this); } }
        public void SetAsLastSibling() { if (parentT != null) { parentT.children.Remove(this); parentT.children.Add(this); } }
        public void SetSiblingIndex(int i) { if (parentT != null) { parentT.children.Remove(this); parentT.children.Insert(Math.Min(i, parentT.children.Count), this); } }
        public int GetSiblingIndex() { return parentT == null ? 0 : parentT.children.IndexOf(this); }
        /// <summary>
        /// Translate adds to localPosition directly, while Unity's default Space.Self moves along
        /// the object's own rotated axes in world units.
        /// </summary>
        public void Translate(Vector3 d) { localPosition += d; }
        public void Translate(float x, float y, float z) { localPosition += new Vector3(x, y, z); }
        public void Rotate(Vector3 e) { eulerAngles = eulerAngles + e; }
        public void Rotate(float x, float y, float z) { Rotate(new Vector3(x, y, z)); }
        public IEnumerator GetEnumerator() { return children.ToList().GetEnumerator(); }

        internal virtual void CopyFrom(Transform t)
        {
            localPosition = t.localPosition; localScale = t.localScale; localRotation = t.localRotation;
        }
    }

    public sealed class RectTransform : Transform
    {
        public enum Axis { Horizontal, Vertical }
        public Vector2 sizeDelta = new Vector2(100, 100);
        public Vector2 anchoredPosition { get { return localPosition; } set { localPosition = new Vector3(value.x, value.y, localPosition.z); } }
        public Vector2 anchorMin = new Vector2(0.5f, 0.5f), anchorMax = new Vector2(0.5f, 0.5f), pivot = new Vector2(0.5f, 0.5f);
        public Vector2 offsetMin, offsetMax;
        /// <summary>
        /// The size is always sizeDelta whatever the anchors, while Unity adds the anchors' span of
        /// the parent when they are apart. For example, sizeDelta 100x100 with pivot 0.5,0.5 gives
        /// x -50, y -50, 100 by 100.
        /// </summary>
        public Rect rect { get { return new Rect(-sizeDelta.x * pivot.x, -sizeDelta.y * pivot.y, sizeDelta.x, sizeDelta.y); } }
        public void SetSizeWithCurrentAnchors(Axis axis, float size)
        {
            if (axis == Axis.Horizontal) sizeDelta.x = size; else sizeDelta.y = size;
        }
        internal override void CopyFrom(Transform t)
        {
            base.CopyFrom(t);
            if (t is RectTransform r) { sizeDelta = r.sizeDelta; anchorMin = r.anchorMin; anchorMax = r.anchorMax; pivot = r.pivot; offsetMin = r.offsetMin; offsetMax = r.offsetMax; }
        }
    }

    public class UnityException : Exception { public UnityException(string m) : base(m) { } }
}
