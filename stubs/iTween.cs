// Stand-in for iTween, the tweening library: MoveTo, ScaleTo and RotateTo with their Hash arguments
// (keys in any case), run as a component on the tweened object. One linear curve serves every
// EaseType.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear, easeInOutQuad, easeInOutBounce, easeOutBounce, easeOutElastic }
    public enum LoopType { none, loop, pingPong }

    string kind;
    Hashtable args;
    Vector3 from, to;
    float clock, delay, time;
    LoopType loop;
    int cycles;
    bool running, stopped;

    public static Hashtable Hash(params object[] pairs)
    {
        var hash = new Hashtable(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i + 1 < pairs.Length; i += 2) hash[pairs[i]] = pairs[i + 1];
        return hash;
    }

    public static void MoveTo(GameObject target, Hashtable args) { Launch(target, "move", args); }
    public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, "scale", args); }
    public static void RotateTo(GameObject target, Hashtable args) { Launch(target, "rotate", args); }

    static void Launch(GameObject target, string kind, Hashtable args)
    {
        iTween tween = target.AddComponent<iTween>();
        tween.kind = kind;
        tween.args = args;
        tween.delay = tween.Get("delay", 0);
        tween.time = tween.Get("time", 1);
        tween.loop = args.ContainsKey("looptype") ? (LoopType)args["looptype"] : LoopType.none;
    }

    void Update()
    {
        if (stopped) return;
        clock += Time.deltaTime;
        if (!running)
        {
            if (clock < delay - 1e-4f) return;
            Begin();
            if (stopped) return;
        }
        float elapsed = clock - delay;
        while (elapsed >= time * (cycles + 1) - 1e-4f)
        {
            cycles++;
            if (loop == LoopType.none) { Apply(1); Stop(); Complete(); return; }
            Complete();
        }
        float part = (elapsed - time * cycles) / time;
        Apply(loop == LoopType.pingPong && cycles % 2 == 1 ? 1 - part : part);
    }

    /// <summary>
    /// An older running tween of the same kind gives way, unless its arguments are the same, in
    /// which case this one is dropped.
    /// </summary>
    void Begin()
    {
        running = true;
        foreach (iTween other in GetComponents<iTween>())
        {
            if (other == this || other.stopped || !other.running || other.kind != kind) continue;
            if (Same(other.args, args)) { Stop(); return; }
            other.Stop();
        }
        from = Current();
        // Moves read only x, y and z, and scale or rotation must be a Vector3. iTween also takes a
        // position key and Transform values, which this stub ignores or fails to cast.
        to = kind == "move" ? new Vector3(Get("x", from.x), Get("y", from.y), Get("z", from.z))
            : (Vector3)args[kind == "scale" ? "scale" : "rotation"];
    }

    float Get(string key, float otherwise) { return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise; }

    bool Local { get { return args.ContainsKey("islocal") && (bool)args["islocal"]; } }

    Vector3 Current()
    {
        if (kind == "scale") return transform.localScale;
        if (kind == "rotate") return transform.eulerAngles;
        return Local ? transform.localPosition : transform.position;
    }

    void Apply(float part)
    {
        Vector3 value = from + (to - from) * part;
        if (kind == "scale") transform.localScale = value;
        else if (kind == "rotate") transform.eulerAngles = value;
        else if (Local) transform.localPosition = value;
        else transform.position = value;
    }

    void Stop() { stopped = true; Destroy(this); }

    void Complete()
    {
        if (!args.ContainsKey("oncomplete")) return;
        var target = args.ContainsKey("oncompletetarget") ? (GameObject)args["oncompletetarget"] : gameObject;
        // Unlike iTween, which sends an oncompleteparams value along with the message, this stub
        // passes none.
        target.SendMessage((string)args["oncomplete"]);
    }

    static bool Same(Hashtable a, Hashtable b)
    {
        if (a.Count != b.Count) return false;
        foreach (DictionaryEntry entry in a)
            if (!b.ContainsKey(entry.Key) || !Equals(b[entry.Key], entry.Value)) return false;
        return true;
    }
}
