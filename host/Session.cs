// The host's commands: screen, tap TEXT, tap X Y, click NAME, map X Y, drag NAME DX DY,
// type TEXT, wait S, quit. Each command runs a few frames of the engine stand-in so that its effects are drawn.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class Session
{
    readonly TextWriter output;
    public bool Ended { get; private set; }

    public Session(TextWriter output) { this.output = output; }

    /// <summary>Fresh engine state, the Menu scene, and its first frames.</summary>
    public void Start()
    {
        Debug.Sink = line => output.WriteLine(line);
        EngineHost.OnScriptException = Report;
        EngineHost.Reset();
        EngineHost.SceneBuilder = Scenes.Build;
        EngineHost.LoadScene("Menu");
        Frames(2);
    }

    void Frames(int n)
    {
        for (int i = 0; i < n && !Ended; i++)
        {
            EngineHost.Tick();
            if (EngineHost.QuitRequested) { Ended = true; output.WriteLine("Application quit"); }
        }
    }

    static float F(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }

    public void Execute(string line)
    {
        string[] w = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0 || w[0].StartsWith("#")) return;
        string rest = line.Trim().Substring(w[0].Length).Trim();
        switch (w[0])
        {
            case "screen": Screen(); break;
            case "tap":
                if (w.Length == 3 && float.TryParse(w[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float x) && float.TryParse(w[2], NumberStyles.Float, CultureInfo.InvariantCulture, out float y))
                    TapPoint(new Vector2(x, y));
                else Tap(rest);
                break;
            case "click": Click(rest); break;
            case "map": Map(new Vector3(F(w[1]), F(w[2]), 0)); break;
            case "drag": Drag(string.Join(" ", w.Skip(1).Take(w.Length - 3)), new Vector2(F(w[w.Length - 2]), F(w[w.Length - 1]))); break;
            case "type": Type(rest); break;
            case "wait": Frames((int)Math.Ceiling(F(w[1]) / Time.fixedStep)); break;
            case "quit": Ended = true; break;
            default: output.WriteLine("Unknown command: " + w[0]); break;
        }
    }

    void Screen()
    {
        output.WriteLine("Scene: " + UnityEngine.SceneManagement.SceneManager.GetActiveScene().name);
        foreach (GuiDrawn d in GUI.LastFrame) output.WriteLine("  " + d);
        foreach (GameObject root in EngineHost.RootObjects())
            if (root.GetComponent<Canvas>() != null && root.activeInHierarchy) Describe(root.transform, 1);
    }

    void Describe(Transform t, int depth)
    {
        if (!t.gameObject.activeSelf) return;
        string what = "";
        Text text = t.GetComponent<Text>();
        if (text != null && text.text.Length > 0) what += " \"" + Shorten(text.text) + "\"";
        InputField input = t.GetComponent<InputField>();
        if (input != null) what += " [input \"" + input.text + "\"]";
        RawImage raw = t.GetComponent<RawImage>();
        if (raw != null && raw.texture != null) what += " [image " + (raw.texture.assetPath ?? raw.texture.name) + "]";
        if (Tappable(t.gameObject)) what += " [tap]";
        output.WriteLine(new string(' ', depth * 2) + t.gameObject.name + what);
        for (int i = 0; i < t.childCount; i++) Describe(t.GetChild(i), depth + 1);
    }

    static string Shorten(string text)
    {
        text = text.Replace("\n", "\\n");
        return text.Length > 160 ? text.Substring(0, 160) + "..." : text;
    }

    static bool Tappable(GameObject g)
    {
        return g.GetComponent<Button>() != null || g.GetComponents<IPointerDownHandler>().Length > 0 || g.GetComponents<IPointerClickHandler>().Length > 0;
    }

    void TapPoint(Vector2 p)
    {
        GUI.QueueTap(p);
        Frames(2);
    }

    /// <summary>Taps the drawn IMGUI button whose text or image holds TEXT, else the newest active UI object whose text or name holds it.</summary>
    void Tap(string text)
    {
        GuiDrawn hit = GUI.LastFrame.LastOrDefault(d => d.isButton && d.text.Contains(text));
        if (hit.isButton) { TapPoint(hit.rect.center); return; }
        var candidates = new List<GameObject>();
        foreach (GameObject root in EngineHost.RootObjects())
            if (root.GetComponent<Canvas>() != null) Collect(root.transform, text, candidates);
        for (int i = candidates.Count - 1; i >= 0; i--)
            for (Transform t = candidates[i].transform; t != null; t = t.parent)
                if (Tappable(t.gameObject)) { Press(t.gameObject, ScreenPointOf(t.gameObject), t.position); Frames(2); return; }
        output.WriteLine("Nothing to tap: " + text);
    }

    static void Collect(Transform t, string text, List<GameObject> found)
    {
        if (!t.gameObject.activeSelf) return;
        Text label = t.GetComponent<Text>();
        if (t.gameObject.name.Contains(text) || (label != null && label.text.Contains(text))) found.Add(t.gameObject);
        for (int i = 0; i < t.childCount; i++) Collect(t.GetChild(i), text, found);
    }

    static Vector2 ScreenPointOf(GameObject g) { return ScreenPoint(g.transform.position); }

    static Vector2 ScreenPoint(Vector3 world)
    {
        Camera cam = Camera.main;
        return cam == null ? (Vector2)world : (Vector2)cam.WorldToScreenPoint(world);
    }

    void Press(GameObject g, Vector2 screen, Vector3 world)
    {
        var data = new PointerEventData { position = screen, pointerPress = g, pointerCurrentRaycast = new RaycastResult { gameObject = g, worldPosition = world, screenPosition = screen } };
        Button button = g.GetComponent<Button>();
        if (button != null && button.interactable) button.onClick.Invoke();
        foreach (var h in g.GetComponents<IPointerDownHandler>()) Guard(() => h.OnPointerDown(data));
        foreach (var h in g.GetComponents<IPointerClickHandler>()) Guard(() => h.OnPointerClick(data));
    }

    void Guard(Action a)
    {
        try { a(); } catch (Exception e) { Report(e); }
    }

    string lastError;
    /// <summary>Prints a script's exception once, with the script line it came from.</summary>
    void Report(Exception e)
    {
        string at = (e.StackTrace ?? "").Split('\n').Select(l => l.Trim()).FirstOrDefault(l => l.Contains("/src/")) ?? "";
        string message = "Exception: " + e.GetType().Name + ": " + e.Message + " " + at.Replace(System.IO.Directory.GetCurrentDirectory(), "");
        if (message != lastError) output.WriteLine(message);
        lastError = message;
        Errors.Add(message);
    }

    /// <summary>Every script exception of this session, newest last.</summary>
    public readonly List<string> Errors = new List<string>();

    /// <summary>Types TEXT (which may be empty) into the newest active input field.</summary>
    void Type(string text)
    {
        InputField field = EngineHost.RootObjects().SelectMany(r => r.GetComponentsInChildren<InputField>()).LastOrDefault(f => f.gameObject.activeInHierarchy);
        if (field == null) { output.WriteLine("No input field"); return; }
        field.text = text;
        Frames(1);
    }

    /// <summary>Sends a pointer tap to the named active object (a map point, a unit, a panel).</summary>
    void Click(string name)
    {
        GameObject g = GameObject.Find(name);
        if (g == null) { output.WriteLine("No object named " + name); return; }
        Press(g, ScreenPointOf(g), g.transform.position);
        Frames(2);
    }

    /// <summary>Taps the map background at a world position.</summary>
    void Map(Vector3 world)
    {
        GameObject g = GameObject.Find("Backgrownd");
        if (g == null) { output.WriteLine("No map in this scene"); return; }
        Press(g, ScreenPoint(world), world);
        Frames(2);
    }

    /// <summary>Drags on the named object by DX, DY screen points.</summary>
    void Drag(string name, Vector2 delta)
    {
        GameObject g = GameObject.Find(name);
        if (g == null) { output.WriteLine("No object named " + name); return; }
        Vector2 start = ScreenPointOf(g);
        var data = new PointerEventData { position = start };
        foreach (var h in g.GetComponents<IBeginDragHandler>()) Guard(() => h.OnBeginDrag(data));
        for (int i = 1; i <= 5; i++)
        {
            data.position = start + delta * (i / 5f);
            foreach (var h in g.GetComponents<IDragHandler>()) Guard(() => h.OnDrag(data));
            Frames(1);
        }
        Frames(1);
    }
}
