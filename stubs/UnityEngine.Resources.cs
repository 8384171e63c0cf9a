// Stand-in for Unity's Resources folder and asset types (Texture2D, Sprite, AudioClip, Font,
// TextAsset). A prefab is a plain text file Resources/<path>.prefab (one object a line, children
// indented two spaces, "Name: Component, Component", a leading '-' for an inactive object,
// "Button -> Type.Method" or "Type.Method(arg)" to wire a click, "Type(field=value)" for a field
// set in the inspector); a .json or .txt file is a
// TextAsset; any other path is art, and missing art is a blank placeholder named after its path.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine.UI;

namespace UnityEngine
{
    public class Texture : Object
    {
        public int width = 64, height = 64;
        /// <summary>The Resources path a placeholder was loaded from (its name is the file name, as in Unity).</summary>
        public string assetPath;
    }
    public class Texture2D : Texture
    {
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }
    public class Sprite : Object
    {
        public Texture2D texture;
        public Rect rect;
        public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
        {
            return new Sprite { texture = texture, rect = rect, name = texture == null ? "" : texture.name };
        }
    }
    public class AudioClip : Object
    {
        /// <summary>
        /// Every clip reports a fixed length of one second, unlike Unity, where length is the
        /// clip's real duration.
        /// </summary>
        public float length = 1f;
    }
    public class Font : Object { }
    public class TextAsset : Object
    {
        public string text { get; internal set; }
        /// <summary>
        /// The bytes are the text re-encoded as UTF-8, not the file's own bytes as in Unity, so a
        /// byte order mark or non-UTF-8 content comes back changed.
        /// </summary>
        public byte[] bytes { get { return System.Text.Encoding.UTF8.GetBytes(text); } }
    }
    public class Material : Object { }

    public static class Resources
    {
        static string root;
        /// <summary>The Resources folder: the setting RESOURCES_PATH, else the nearest "Resources" folder above the working or program folder.</summary>
        public static string Root
        {
            get
            {
                if (root != null) return root;
                string env = Environment.GetEnvironmentVariable("RESOURCES_PATH");
                if (!string.IsNullOrEmpty(env)) return root = env;
                foreach (string start in new[] { Directory.GetCurrentDirectory(), AppContext.BaseDirectory })
                    for (DirectoryInfo d = new DirectoryInfo(start); d != null; d = d.Parent)
                    {
                        string p = Path.Combine(d.FullName, "Resources");
                        if (Directory.Exists(Path.Combine(p, "Prefabs"))) return root = p;
                    }
                return root = Path.Combine(Directory.GetCurrentDirectory(), "Resources");
            }
            set { root = value; }
        }

        static readonly Dictionary<string, Object> cache = new Dictionary<string, Object>();

        public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
        public static Object Load(string path) { return Load(path, null); }
        public static Object Load(string path, Type type)
        {
            string key = path + "|" + (type == null ? "" : type.Name);
            if (cache.TryGetValue(key, out Object hit)) return hit;
            Object asset = LoadAsset(path, type);
            if (asset != null) cache[key] = asset;
            return asset;
        }

        static Object LoadAsset(string path, Type type)
        {
            string file = Path.Combine(Root, path);
            if (File.Exists(file + ".prefab") && (type == null || type == typeof(GameObject) || type == typeof(Object)))
                return Prefab.Parse(File.ReadAllLines(file + ".prefab"), path);
            foreach (string ext in new[] { ".json", ".txt" })
                if (File.Exists(file + ext) && (type == null || type == typeof(TextAsset) || type == typeof(Object)))
                    return new TextAsset { name = Path.GetFileName(path), text = File.ReadAllText(file + ext) };
            if (type == typeof(GameObject) || type == typeof(TextAsset) || (type == null && path.StartsWith("Prefabs/"))) return null;
            // Apart from the cases just above, a path with no file still gives a new placeholder,
            // whereas Unity's Resources.Load gives null for a missing asset. A misspelt art path
            // is therefore not caught by a null check.
            Object art;
            if (type == typeof(Sprite)) art = new Sprite { texture = new Texture2D(64, 64) { name = Path.GetFileName(path), assetPath = path } };
            else if (type == typeof(AudioClip) || (type == null && path.Contains("Sound/"))) art = new AudioClip();
            else if (type == typeof(Font) || (type == null && !path.Contains("/"))) art = new Font();
            else art = new Texture2D(64, 64);
            art.name = art is Texture || art is Sprite ? Path.GetFileName(path) : path;
            if (art is Texture tex) tex.assetPath = path;
            return art;
        }
    }

    /// <summary>Reads the plain prefab form into a GameObject tree that lives outside every scene.</summary>
    public static class Prefab
    {
        static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        public static Type ComponentType(string name)
        {
            if (types.TryGetValue(name, out Type t)) return t;
            var all = AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => { try { return a.GetTypes(); } catch { return new Type[0]; } })
                .Where(x => x.Name == name && typeof(Component).IsAssignableFrom(x)).ToList();
            t = all.FirstOrDefault(x => x.Namespace != null && x.Namespace.StartsWith("UnityEngine")) ?? all.FirstOrDefault();
            if (t == null) throw new UnityException("Prefab: no component type named " + name);
            return types[name] = t;
        }

        public static GameObject Parse(string[] lines, string path)
        {
            GameObject rootGo = ParseRoots(lines).FirstOrDefault();
            if (rootGo != null) rootGo.name = path.Substring(path.LastIndexOf('/') + 1);
            return rootGo;
        }

        /// <summary>Every top-level object of a layout in the prefab form, outside every scene.</summary>
        public static List<GameObject> ParseRoots(string[] lines)
        {
            var stack = new List<(int indent, GameObject go)>();
            var roots = new List<GameObject>();
            foreach (string raw in lines)
            {
                if (raw.Trim().Length == 0 || raw.TrimStart().StartsWith("#")) continue;
                int indent = raw.Length - raw.TrimStart(' ').Length;
                string line = raw.Trim();
                bool inactive = line.StartsWith("-");
                if (inactive) line = line.Substring(1);
                int colon = line.IndexOf(": ", StringComparison.Ordinal);
                if (colon < 0 && line.EndsWith(":")) colon = line.Length - 1;
                string name = colon < 0 ? line : line.Substring(0, colon);
                GameObject go = new GameObject(name, false);
                go.activeSelfFlag = !inactive;
                if (colon >= 0) foreach (string part in line.Substring(colon + 1).Split(new[] { ", " }, StringSplitOptions.RemoveEmptyEntries)) AddPart(go, part.Trim());
                while (stack.Count > 0 && stack[stack.Count - 1].indent >= indent) stack.RemoveAt(stack.Count - 1);
                if (stack.Count > 0) go.transform.SetParent(stack[stack.Count - 1].go.transform, false);
                else roots.Add(go);
                stack.Add((indent, go));
            }
            return roots;
        }

        /// <summary>Builds a layout in the prefab form into the loaded scene, keeping its names.</summary>
        public static List<GameObject> Spawn(params string[] lines)
        {
            var made = new List<GameObject>();
            foreach (GameObject root in ParseRoots(lines))
            {
                GameObject g = GameObject.CloneTree(root);
                g.name = root.name;
                made.Add(g);
            }
            return made;
        }

        static void AddPart(GameObject go, string part)
        {
            if (part.Length == 0) return;
            string[] wire = part.Split(new[] { "->" }, StringSplitOptions.None);
            string[] set = wire[0].Trim().TrimEnd(')').Split('(', '=');
            Component c = go.AddComponent(ComponentType(set[0]));
            if (set.Length == 3) { var f = c.GetType().GetField(set[1]); f.SetValue(c, Convert.ChangeType(set[2], f.FieldType, CultureInfo.InvariantCulture)); }
            if (wire.Length > 1 && c is Button b) b.onClick.AddPersistent(wire[1].Trim());
        }
    }
}
