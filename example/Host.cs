// The start: a console host that does Unity's part for the game. It builds each scene's named
// objects, runs frames of 1/60 s through the engine stand-in and turns typed lines into taps,
// drags and keys.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

/// <summary>
/// Every command runs its frames synchronously through Engine.Frame, so anything read after a
/// command returns already reflects all the frames that command ran.
/// </summary>
public static class Host
{
    public static void Main(string[] args)
    {
        // Without an argument the host opens the scene named "main_menue", spelled as the scene
        // builder knows it.
        Start(args.Length > 0 ? args[0] : "main_menue");
        // Each typed line is one command, and reading stops when ReadLine returns null at the end
        // of input.
        string line;
        while ((line = Console.ReadLine()) != null) Command(line);
    }

    /// <summary>Starts a fresh engine in the scene.</summary>
    public static void Start(string scene)
    {
        Engine.Reset();
        Engine.BuildScene = Scenes.Build;
        Load(scene);
    }

    /// <summary>Loads the scene as Application.LoadLevel does and runs its first frame.</summary>
    public static void Load(string scene)
    {
        Engine.Load(scene);
        // The first frame runs straight after loading, so the new scene has had one update before
        // the next command is read.
        Engine.Frame();
    }

    public static void Run(float seconds)
    {
        // The frame count is the seconds times 60, rounded: "wait 0.2" gives 12 frames, 0.01 gives
        // 1, and 0.008 gives 0, as does any negative time.
        for (int i = 0; i < Math.Round(seconds * 60); i++) Engine.Frame();
    }

    public static void Command(string line)
    {
        // Splitting on single spaces means doubled spaces produce empty words, which become part
        // of object names.
        string[] words = line.Trim().Split(' ');
        try
        {
            // A single-word line switches on the whole trimmed line, and a longer line switches on
            // its first word, so "state" also matches with trailing words.
            switch (words.Length > 1 ? words[0] : line.Trim())
            {
                case "": return;
                case "state": State(); return;
                case "load":
                    if (Scenes.Has(Rest(words, 1))) Load(Rest(words, 1));
                    else Console.WriteLine("no scene named " + Rest(words, 1));
                    return;
                case "wait": Run(Number(words[1])); return;
                case "key": Key(words[1]); return;
                case "tap": Act(Rest(words, 1), Tap); return;
                case "show": Act(Rest(words, 1), Show); return;
                case "drag":
                    // The last three words are x, y and frames, and everything between "drag" and
                    // them is the object name, so "drag Piece 1 2.5 -1 30" drags "Piece 1" to
                    // (2.5, -1) for 30 frames.
                    float x = Number(words[words.Length - 3]), y = Number(words[words.Length - 2]);
                    int frames = int.Parse(words[words.Length - 1]);
                    Act(Rest(words, 1, 3), target => Drag(target, x, y, frames));
                    return;
            }
        }
        catch (Exception e) when (e is FormatException || e is IndexOutOfRangeException || e is ArgumentException) { }
        // This line is reached both when no case matched and when a missing word or unparsable
        // number threw one of the filtered exceptions; other exceptions propagate.
        Console.WriteLine("unknown command: " + line);
    }

    static void Act(string name, Action<GameObject> action)
    {
        GameObject found = GameObject.Find(name);
        if (found == null) Console.WriteLine("no object named " + name);
        else action(found);
    }

    /// <summary>A drag that holds the pointer on the object for no frames.</summary>
    public static void Tap(GameObject target)
    {
        Vector3 position = target.transform.position;
        // A tap drags to the object's own position with no hold frames, so it is press, one frame,
        // release, one frame.
        Drag(target, position.x, position.y, 0);
    }

    /// <summary>Presses the object, holds the pointer at world x, y for the frames, then releases.</summary>
    public static void Drag(GameObject target, float x, float y, int frames)
    {
        // A refused press ends the drag at once, with no frame run.
        if (!Press(target)) return;
        Engine.Frame();
        // Only x and y move; z keeps the current pointer depth.
        Input.mousePosition = new Vector3(x, y, Input.mousePosition.z);
        for (int i = 0; i < frames; i++) Engine.Frame();
        // The release is followed by a frame so its reactions have run before the command returns,
        // making a drag cost frames plus two frames in all.
        Engine.Release();
        Engine.Frame();
    }

    static bool Press(GameObject target)
    {
        if (Engine.Press(target)) return true;
        Console.WriteLine(target.name + " can't be pressed");
        return false;
    }

    static void Key(string name)
    {
        KeyCode key;
        if (!Enum.TryParse(name, out key)) { Console.WriteLine("unknown key: " + name); return; }
        Engine.Hold(key, true);
        Engine.Frame();
        // The key is released without another frame, so reactions to the release wait for the next
        // command that runs frames.
        Engine.Hold(key, false);
    }

    static void Show(GameObject target)
    {
        Transform t = target.transform;
        var sprite = target.GetComponent<tk2dSprite>();
        Console.WriteLine("{0}: position {1} scale {2} rotation {3}{4}", target.name, t.position, t.localScale, t.eulerAngles,
            sprite == null ? "" : string.Format(" sprite \"{0}\" alpha {1:0.00}", sprite.spriteName, sprite.color.a));
        // Iterated Behaviours other than iTween, plus Colliders, are listed with their enabled
        // flag; a Behaviour uses its own flag, anything else is cast to Collider.
        var parts = target.GetComponents<Component>().Where(c => c is Behaviour && !(c is iTween) || c is Collider)
            .Select(c => c.GetType().Name + ((c as Behaviour)?.enabled ?? ((Collider)c).enabled ? " on" : " off"));
        Console.WriteLine("  parts: " + string.Join(", ", parts));
        if (target.audio != null) Console.WriteLine("  sound " + (target.audio.isPlaying ? "playing" : "stopped"));
        if (target.particleSystem != null) Console.WriteLine("  effect " + (target.particleSystem.isPlaying ? "playing" : "stopped"));
    }

    /// <summary>Prints the GameManager fields that hold other than their type's default, and a hidden cursor.</summary>
    static void State()
    {
        foreach (var field in typeof(GameManager).GetFields())
        {
            object value = field.GetValue(GameManager.Instance);
            // Boxed values compare by value, so a bool field prints only when true and an int only
            // when nonzero.
            if (!Equals(value, Activator.CreateInstance(field.FieldType))) Console.WriteLine(field.Name + " = " + value);
        }
        if (!Screen.showCursor) Console.WriteLine("cursor hidden");
    }

    /// <summary>
    /// It joins words from index from, leaving out the last dropped ones: ["tap","Piece","1"] from
    /// 1 gives "Piece 1".
    /// </summary>
    static string Rest(string[] words, int from, int dropped = 0) { return string.Join(" ", words, from, words.Length - from - dropped); }

    /// <summary>
    /// Invariant culture makes "0.5" parse the same under any system locale.
    /// </summary>
    static float Number(string word) { return float.Parse(word, CultureInfo.InvariantCulture); }
}
