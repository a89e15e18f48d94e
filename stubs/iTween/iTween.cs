// Stand-in for the iTween tween plug-in (a small working replacement, written from the scripts'
// calls): MoveTo and ScaleTo really move or scale their object frame by frame, eased, and land on
// the target when their time runs out.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType
    {
        linear,
        easeInOutBounce
    }

    string kind;
    Hashtable args;
    Vector3 from, to;
    float duration, delay, elapsed;
    EaseType ease;
    string loop;
    bool isLocal, begun;

    /// <summary>
    /// Pairs of key and value; keys are read whatever their case.
    /// </summary>
    public static Hashtable Hash(params object[] args)
    {
        Hashtable table = new Hashtable(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i + 1 < args.Length; i += 2) table[args[i]] = args[i + 1];
        return table;
    }

    public static void MoveTo(GameObject target, Hashtable args)
    {
        Launch(target, args, "move");
    }

    public static void ScaleTo(GameObject target, Hashtable args)
    {
        Launch(target, args, "scale");
    }

    /// <summary>
    /// A new tween of the same kind replaces the running one, unless its arguments are the same,
    /// in which case the running one goes on.
    /// </summary>
    static void Launch(GameObject target, Hashtable args, string kind)
    {
        foreach (Component c in target.components.ToArray())
        {
            if (c is iTween running && running.kind == kind)
            {
                if (SameArgs(running.args, args)) return;
                Destroy(running);
            }
        }
        iTween tween = target.AddComponent<iTween>();
        tween.kind = kind;
        tween.args = args;
        tween.delay = Number(args, "delay", 0f);
        tween.ease = args["easetype"] is EaseType e ? e : Enum.TryParse(Convert.ToString(args["easetype"]), true, out EaseType named) ? named : EaseType.linear;
        tween.loop = Convert.ToString(args["looptype"] ?? "none").ToLowerInvariant();
        tween.isLocal = args["islocal"] is bool local && local;
    }

    static bool SameArgs(Hashtable a, Hashtable b)
    {
        if (a.Count != b.Count) return false;
        foreach (DictionaryEntry entry in a)
        {
            if (!b.ContainsKey(entry.Key) || !Equals(entry.Value, b[entry.Key])) return false;
        }
        return true;
    }

    static float Number(Hashtable args, string key, float fallback)
    {
        return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : fallback;
    }

    Vector3 Current
    {
        get { return kind == "scale" ? transform.localScale : isLocal ? transform.localPosition : transform.position; }
        set
        {
            if (kind == "scale") transform.localScale = value;
            else if (isLocal) transform.localPosition = value;
            else transform.position = value;
        }
    }

    void Begin()
    {
        begun = true;
        from = Current;
        to = args["position"] is Vector3 position ? position : from;
        if (args.ContainsKey("x")) to.x = Number(args, "x", 0f);
        if (args.ContainsKey("y")) to.y = Number(args, "y", 0f);
        if (args.ContainsKey("z")) to.z = Number(args, "z", 0f);
        duration = args.ContainsKey("speed") && !args.ContainsKey("time") ? Vector3.Distance(from, to) / Number(args, "speed", 1f) : Number(args, "time", 1f);
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        if (!begun)
        {
            if (elapsed + 1e-4f < delay) return;
            elapsed -= delay;
            Begin();
        }
        if (elapsed + 1e-4f < duration)
        {
            float t = elapsed / duration;
            Current = from + (to - from) * (ease == EaseType.easeInOutBounce ? BounceInOut(t) : t);
            return;
        }
        Current = to;
        elapsed -= duration;
        if (loop == "pingpong")
        {
            Vector3 back = from;
            from = to;
            to = back;
        }
        else if (loop == "loop")
        {
            Current = from;
        }
        else
        {
            Destroy(this);
        }
    }

    static float BounceOut(float t)
    {
        const float n = 7.5625f, d = 2.75f;
        if (t < 1f / d) return n * t * t;
        if (t < 2f / d) return n * (t -= 1.5f / d) * t + 0.75f;
        if (t < 2.5f / d) return n * (t -= 2.25f / d) * t + 0.9375f;
        return n * (t -= 2.625f / d) * t + 0.984375f;
    }

    static float BounceInOut(float t)
    {
        return t < 0.5f ? (1f - BounceOut(1f - 2f * t)) / 2f : (1f + BounceOut(2f * t - 1f)) / 2f;
    }
}
