// Stand-in for Unity's UI and rendering components (UnityEngine.UI's Text, RawImage, Image,
// Button, InputField, GridLayoutGroup; Canvas, SpriteRenderer, LineRenderer, Camera,
// AudioSource). They hold their values; nothing is drawn or played.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Canvas : Behaviour { }
    public class Renderer : Component
    {
        public bool enabled = true;
        public int sortingOrder;
        public Material material;
    }
    public class SpriteRenderer : Renderer
    {
        public Sprite sprite;
        public Color color = Color.white;
        public bool flipX, flipY;
    }
    public class LineRenderer : Renderer
    {
        public readonly List<Vector3> positions = new List<Vector3>();
        public float startWidth, endWidth;
        public Color startColor = Color.white, endColor = Color.white;
        public int positionCount
        {
            get { return positions.Count; }
            set { while (positions.Count < value) positions.Add(Vector3.zero); while (positions.Count > value) positions.RemoveAt(positions.Count - 1); }
        }
        public void SetVertexCount(int count) { positionCount = count; }
        /// <summary>
        /// Grows the line to index + 1 points when index is past the end; Unity leaves the count
        /// unchanged and reports the index as out of bounds.
        /// </summary>
        public void SetPosition(int index, Vector3 p) { if (index >= positions.Count) positionCount = index + 1; positions[index] = p; }
        public void SetWidth(float start, float end) { startWidth = start; endWidth = end; }
        public void SetColors(Color start, Color end) { startColor = start; endColor = end; }
        internal override Component CloneFor(GameObject owner)
        {
            LineRenderer c = (LineRenderer)base.CloneFor(owner);
            typeof(LineRenderer).GetField("positions").SetValue(c, new List<Vector3>(positions));
            return c;
        }
    }
    public class Camera : Behaviour
    {
        public float orthographicSize = 5f;
        public bool orthographic = true;
        public Color backgroundColor;
        public static Camera main
        {
            // Looks the camera up by the object name "Main Camera"; Unity instead returns the
            // first enabled camera tagged MainCamera.
            get { GameObject g = GameObject.Find("Main Camera"); return g == null ? null : g.GetComponent<Camera>(); }
        }
        /// <summary>Screen points (origin bottom left) to world points for an orthographic camera at this transform.</summary>
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            float unit = orthographicSize * 2f / Screen.height;
            Vector3 c = transform.position;
            // Keeps p.z as the world z, whereas Unity treats it as a distance in front of the
            // camera; the camera's rotation is also ignored.
            return new Vector3(c.x + (p.x - Screen.width / 2f) * unit, c.y + (p.y - Screen.height / 2f) * unit, p.z);
        }
        public Vector3 WorldToScreenPoint(Vector3 w)
        {
            float unit = orthographicSize * 2f / Screen.height;
            Vector3 c = transform.position;
            return new Vector3((w.x - c.x) / unit + Screen.width / 2f, (w.y - c.y) / unit + Screen.height / 2f, w.z - c.z);
        }
    }
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        float vol = 1f;
        /// <summary>Kept within 0..1, as Unity clamps it.</summary>
        public float volume { get { return vol; } set { vol = Mathf.Clamp01(value); } }
        public float pitch = 1f;
        public bool mute, loop, playOnAwake = true;
        public bool isPlaying { get; private set; }
        /// <summary>The clips started on this source, newest last (nothing is heard).</summary>
        public readonly List<string> played = new List<string>();
        public void Play() { isPlaying = clip != null; if (clip != null) played.Add(clip.name); }
        public void PlayOneShot(AudioClip c) { if (c != null) played.Add(c.name); }
        /// <summary>
        /// Ignores volumeScale, which Unity applies to the shot's loudness.
        /// </summary>
        public void PlayOneShot(AudioClip c, float volumeScale) { PlayOneShot(c); }
        public void Stop() { isPlaying = false; }
        public void Pause() { isPlaying = false; }
        internal override Component CloneFor(GameObject owner)
        {
            AudioSource c = (AudioSource)base.CloneFor(owner);
            typeof(AudioSource).GetField("played").SetValue(c, new List<string>());
            return c;
        }
    }
}

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    /// <summary>A click event: listeners added in code, and persistent calls "Type.Method(arg)" wired by a prefab or scene.</summary>
    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();
        internal readonly List<string> persistent = new List<string>();
        internal Component owner;
        public void AddListener(UnityAction a) { listeners.Add(a); }
        public void RemoveListener(UnityAction a) { listeners.Remove(a); }
        public void RemoveAllListeners() { listeners.Clear(); }
        public void AddPersistent(string call) { persistent.Add(call); }
        public void Invoke()
        {
            foreach (string call in persistent.ToList()) InvokePersistent(call);
            foreach (UnityAction a in listeners.ToList()) a();
        }
        void InvokePersistent(string call)
        {
            string arg = null;
            int open = call.IndexOf('(');
            if (open >= 0) { arg = call.Substring(open + 1, call.LastIndexOf(')') - open - 1).Trim().Trim('"'); call = call.Substring(0, open); }
            int dot = call.LastIndexOf('.');
            string typeName = call.Substring(0, dot), method = call.Substring(dot + 1);
            Type type = Prefab.ComponentType(typeName);
            Component target = null;
            for (Transform t = owner.transform; t != null && target == null; t = t.parent) target = t.gameObject.GetComponent(type);
            // A button wired in a scene to another object's script: the first active one.
            if (target == null) target = EngineHost.AllLive().Where(g => g.activeInHierarchy).Select(g => g.GetComponent(type)).FirstOrDefault(c => c != null);
            if (target == null) throw new UnityException("No " + typeName + " on " + owner.name + " or its parents for " + call);
            MethodInfo m = type.GetMethods(BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public)
                .First(x => x.Name == method && x.GetParameters().Length == (arg == null ? 0 : 1));
            object[] args = arg == null ? null : new[] { Convert.ChangeType(arg, m.GetParameters()[0].ParameterType, CultureInfo.InvariantCulture) };
            try { m.Invoke(m.IsStatic ? null : target, args); }
            catch (TargetInvocationException e) { EngineHost.OnScriptException(e.InnerException); }
        }
        internal UnityEvent CopyFor(Component c)
        {
            UnityEvent e = new UnityEvent { owner = c };
            e.persistent.AddRange(persistent);
            return e;
        }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Graphic : Behaviour
    {
        public Color color = Color.white;
        public bool raycastTarget = true;
    }
    public class Text : Graphic
    {
        public string text = "";
        public Font font;
        public int fontSize = 14;
        public FontStyle fontStyle;
        public TextAnchor alignment;
        public bool resizeTextForBestFit;
        public int resizeTextMaxSize, resizeTextMinSize;
    }
    public class RawImage : Graphic
    {
        public Texture texture;
        public Rect uvRect = new Rect(0, 0, 1, 1);
        public void SetNativeSize()
        {
            if (texture != null) ((RectTransform)transform).sizeDelta = new Vector2(texture.width, texture.height);
        }
    }
    public class Image : Graphic
    {
        public Sprite sprite;
        /// <summary>
        /// A plain field with no clamping; Unity keeps fillAmount within 0..1.
        /// </summary>
        public float fillAmount = 1f;
    }
    public class Selectable : Behaviour
    {
        public bool interactable = true;
    }
    public class Button : Selectable
    {
        UnityEvent click;
        public UnityEvent onClick { get { if (click == null) click = new UnityEvent { owner = this }; return click; } }
        internal override Component CloneFor(GameObject owner)
        {
            Button b = (Button)base.CloneFor(owner);
            b.click = click?.CopyFor(b);
            return b;
        }
    }
    public class InputField : Selectable
    {
        /// <summary>
        /// Set as given, without the cut to characterLimit that Unity's setter applies.
        /// </summary>
        public string text = "";
        public int characterLimit;
    }
    public class LayoutGroup : Behaviour
    {
        public RectOffset padding = new RectOffset();
        public TextAnchor childAlignment;
        internal override Component CloneFor(GameObject owner)
        {
            LayoutGroup l = (LayoutGroup)base.CloneFor(owner);
            l.padding = new RectOffset(padding.left, padding.right, padding.top, padding.bottom);
            return l;
        }
    }
    public class GridLayoutGroup : LayoutGroup
    {
        public enum Constraint { Flexible, FixedColumnCount, FixedRowCount }
        public Vector2 cellSize = new Vector2(100, 100);
        public Vector2 spacing;
        public Constraint constraint;
        public int constraintCount = 2;
    }
    public class ScrollRect : Behaviour
    {
        public RectTransform content;
        public float verticalNormalizedPosition, horizontalNormalizedPosition;
    }
}
