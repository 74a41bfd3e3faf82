// The host: what Unity's player does for this game and no more. It registers the scenes (what each
// scene file holds), loads the first one and runs the frame loop, reading touches as typed commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using FairyGUI;
using Newtonsoft.Json;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// Main, Start and Execute share static engine state held in EngineLoop, SceneManager, GRoot and
/// Stage. Every command except quit and wait ends with exactly one EngineLoop.Frame.
/// </summary>
public static class Program
{
    /// <summary>
    /// Also the key whose builder creates the controllers that the later scenes use, so Start must
    /// load it first.
    /// </summary>
    public const string FirstScene = "Start";
    const string Help = "commands: tree | click PATH | drag PATH TARGET | drag PATH X Y | set PATH VALUE | wait SECONDS | quit";

    public static void Main(string[] args)
    {
        Console.OutputEncoding = Encoding.UTF8;
        Start();
        Console.WriteLine(Help);
        string line;
        // Stops at end of input, when ReadLine gives null, or when Execute returns false for quit.
        // Any other line runs one command and its frame.
        while ((line = Console.ReadLine()) != null && Execute(line)) { }
    }

    /// <summary>A fresh engine with the scene table, on the first scene.</summary>
    public static void Start()
    {
        // Reset comes before RegisterScenes and LoadScene, so the scene table and the first scene
        // are set up on a fresh engine.
        EngineLoop.Reset();
        RegisterScenes();
        SceneManager.LoadScene(FirstScene);
        // Gives the loaded scene one frame before the help text is printed and the first command
        // is read.
        EngineLoop.Frame();
    }

    public static void RegisterScenes()
    {
        // Clearing first makes a repeated call replace the table rather than mix old and new
        // builders.
        SceneManager.scenes.Clear();
        SceneManager.scenes[FirstScene] = () =>
        {
            GameObject video = new GameObject("videoPrefab");
            video.AddComponent<videoController>();
            // The video object is marked to survive scene loads, and the same object is handed to
            // GameController as its videoPrefab.
            UnityEngine.Object.DontDestroyOnLoad(video);
            new GameObject("GameController").AddComponent<GameController>().videoPrefab = video;
            new GameObject("DataController").AddComponent<DataController>();
            new GameObject("soundController").AddComponent<soundController>();
            new GameObject("adController").AddComponent<adController>();
            new GameObject("iapController").AddComponent<iapController>();
            new GameObject("umengController").AddComponent<ETModel.umengController>();
            new GameObject("StartSceneController").AddComponent<StartSceneController>();
        };
        SceneManager.scenes["Main"] = () => new GameObject("MainSceneController").AddComponent<MainSceneController>();
        // For each entry, the text after the first '_' in SceneName picks a type named "level"
        // plus that text. For example, a name "Stage_7" would look up type level7. Entries with no
        // matching type get no builder.
        foreach (LevelScenes level in JsonConvert.DeserializeObject<List<LevelScenes>>(Resources.Load<TextAsset>("LevelScenes").text))
        {
            Type script = Type.GetType("level" + level.SceneName.Split('_')[1]);
            if (script == null) continue;
            // A foreach variable is new on each pass, so every builder keeps its own level and
            // script.
            SceneManager.scenes[level.SceneName] = () =>
            {
                GameObject go = new GameObject(level.SceneName);
                go.AddComponent<LevelController>();
                go.AddComponent(script);
            };
        }
        // Only EndScene passes true for musicend. The other three comic scenes are built alike.
        foreach (string comic in new[] { "ManHua01", "ManHua02", "Help", "EndScene" })
            SceneManager.scenes[comic] = () => Comic(comic == "EndScene");
    }

    static void Comic(bool musicend)
    {
        Button btnSkip = new GameObject("btnSkip").AddComponent<Button>();
        // The skip button starts inactive, so UnityButton and Tree ignore it until something
        // activates it.
        btnSkip.gameObject.SetActive(false);
        manhuaController comic = new GameObject("manhuaController").AddComponent<manhuaController>();
        comic.waitTime = 10;
        comic.willGoToLevel = 0;
        comic.musicend = musicend;
        comic.timeBoard = new GameObject("timeBoard").AddComponent<Text>();
        comic.canvas = new GameObject("canvas");
        comic.spineOBJ = new GameObject("spineOBJ");
        comic.btnSkip = btnSkip;
        btnSkip.onClick.AddListener(comic.callback_skip);
    }

    /// <summary>Runs one typed command, then one frame; false at quit.</summary>
    public static bool Execute(string line)
    {
        // RemoveEmptyEntries keeps repeated spaces from making empty words. A blank line gives the
        // command "", which does nothing but still runs a frame.
        string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        string command = words.Length == 0 ? "" : words[0];
        if (command == "quit") return false;
        try
        {
            switch (command)
            {
                case "": break;
                // Returns before the trailing Frame, so the only frames for wait are the ones
                // EngineLoop.Run performs.
                case "wait": EngineLoop.Run(float.Parse(words[1], CultureInfo.InvariantCulture)); return true;
                case "tree": Console.Write(Tree()); break;
                case "click": Click(words[1]); break;
                // Only the source must pass the touchable check. The target only has to be found.
                case "drag" when words.Length == 3: Touchable(words[1], out GObject source); Stage.inst.DragOnto(source, Find(words[2])); break;
                case "drag" when words.Length == 4:
                    Touchable(words[1], out GObject moved);
                    // Invariant culture makes '.' the decimal separator whatever the machine's
                    // locale.
                    Stage.inst.DragTo(moved, float.Parse(words[2], CultureInfo.InvariantCulture), float.Parse(words[3], CultureInfo.InvariantCulture));
                    break;
                case "set":
                    Touchable(words[1], out GObject found);
                    GSlider slider = (GSlider)found;
                    // The value is written first and onChanged is then dispatched by hand, so
                    // handlers see the new value.
                    slider.value = double.Parse(words[2], CultureInfo.InvariantCulture);
                    slider.onChanged.Call();
                    break;
                // Also reached by a drag with neither three nor four words.
                default: Console.WriteLine(Help); break;
            }
        }
        catch (ArgumentException e) { Console.WriteLine(e.Message); }
        EngineLoop.Frame();
        return true;
    }

    static void Click(string path)
    {
        Button button = UnityButton(path);
        // A Unity button is invoked directly only when no GRoot child carries the path's first
        // name. For example, "click btnSkip" invokes the active skip button unless a GRoot child
        // named btnSkip exists.
        if (button != null && GRoot.inst.children.All(c => Name(c) != path.Split('/')[0])) { button.onClick.Invoke(); return; }
        Touchable(path, out GObject target);
        Stage.inst.Click(target);
    }

    static void Touchable(string path, out GObject found)
    {
        found = Find(path);
        // WhyNotTouchable gives null when the object can be touched; otherwise the reason is
        // reported as "PATH: reason".
        string why = Stage.WhyNotTouchable(found);
        if (why != null) throw new ArgumentException(path + ": " + why);
    }

    /// <summary>
    /// Unnamed objects fall back to gameObjectName, so Find, Click and Tree all use the same label.
    /// </summary>
    static string Name(GObject o) { return o.name != "" ? o.name : o.gameObjectName; }

    /// <summary>PATH: names from GRoot joined by '/', '#N' for the N-th child; the topmost shown match wins.</summary>
    public static GObject Find(string path)
    {
        GObject at = GRoot.inst;
        foreach (string part in path.Split('/'))
        {
            // A non-component has no children, so any path part after it fails with "no" and that
            // part.
            List<GObject> children = (at as GComponent)?.children ?? new List<GObject>();
            GObject next;
            // "#N" selects by index among all children, hidden ones included. Text after '#' that
            // is not a number is matched as a plain name.
            if (part.StartsWith("#") && int.TryParse(part.Substring(1), out int n)) next = n < children.Count ? children[n] : null;
            else
            {
                List<GObject> named = children.FindAll(c => Name(c) == part);
                // Among children with the same name, the last one for which Stage.Shown holds
                // wins. If none holds, the last one of that name is used.
                next = named.LastOrDefault(Stage.Shown) ?? named.LastOrDefault();
            }
            at = next ?? throw new ArgumentException(path + ": no " + part);
        }
        return at;
    }

    static Button UnityButton(string name)
    {
        foreach (GameObject go in EngineLoop.Objects())
            if (go.name == name && go.activeSelf && go.GetComponent<Button>() != null) return go.GetComponent<Button>();
        return null;
    }

    /// <summary>What is shown under GRoot (art left out), then the scene's active UI buttons and texts.</summary>
    public static string Tree()
    {
        StringBuilder sb = new StringBuilder("[" + SceneManager.GetActiveScene().name + "]\n");
        foreach (GObject o in GRoot.inst.children) Tree(o, 1, Name(o), sb);
        foreach (GameObject go in EngineLoop.Objects())
        {
            if (!go.activeSelf) continue;
            // One object can produce both a button line and a text line.
            if (go.GetComponent<Button>() != null) sb.Append("  ").Append(go.name).Append(" (button)\n");
            if (go.GetComponent<Text>() != null) sb.Append("  ").Append(go.name).Append(": ").Append(go.GetComponent<Text>().text).Append('\n');
        }
        return sb.ToString();
    }

    static void Tree(GObject o, int depth, string label, StringBuilder sb)
    {
        // A hidden object drops its whole subtree. Because deeper objects are reached only through
        // shown parents, checking selfShown alone is enough.
        if (!o.selfShown || o is GImage || o is GGraph || o is GGroup || o is GMovieClip) return;
        sb.Append(new string(' ', depth * 2)).Append(label).Append(" (").Append(o.GetType().Name).Append(')');
        if (!string.IsNullOrEmpty(o.text)) sb.Append(" \"").Append(o.text).Append('"');
        if (o is GLoader loader && loader.url != null) sb.Append(" url=").Append(loader.url);
        if (o is GSlider slider) sb.Append(" value=").Append(slider.value);
        if (!o.enabled) sb.Append(" disabled");
        if (o.draggable) sb.Append(" draggable");
        if (o is GComponent com)
        {
            foreach (Controller c in com.controllers) sb.Append(' ').Append(c.name).Append('=').Append(c.selectedIndex);
            sb.Append('\n');
            for (int i = 0; i < com.children.Count; i++)
                Tree(com.children[i], depth + 1, o is GList ? "#" + i : Name(com.children[i]), sb);
        }
        else sb.Append('\n');
    }
}
