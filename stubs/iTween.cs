// Stand-in for iTween, the tween plug-in (not served by any registry): a small working replacement.
// A tween is a component on its target: it moves, scales or rotates it to the hash's values over
// "time" (1 s by default) or at "speed", frame by frame, with linear easing whatever the ease type;
// "loop" and "pingPong" repeat until Stop or until the object is gone. A new tween of one kind
// replaces the one running on the same object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear, spring, easeInOutBounce }
    public enum LoopType { none, loop, pingPong }

    char kind;
    bool local;
    LoopType loop;
    Vector3 from, to;
    float time, elapsed;

    // Keys are read without regard to case; a number may be an int, a float or a double.
    public static Hashtable Hash(params object[] args)
    {
        Hashtable hash = new Hashtable(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i + 1 < args.Length; i += 2) hash[args[i]] = args[i + 1];
        return hash;
    }

    public static void MoveTo(GameObject target, Hashtable args) { Launch(target, args, 'm'); }
    public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, args, 's'); }
    public static void RotateTo(GameObject target, Hashtable args) { Launch(target, args, 'r'); }

    // Amounts are in whole turns.
    public static void RotateBy(GameObject target, Hashtable args) { Launch(target, args, 'b'); }

    public static void Stop(GameObject target)
    {
        foreach (iTween t in On(target)) End(t);
    }

    static void Launch(GameObject target, Hashtable args, char kind)
    {
        foreach (iTween old in On(target)) if ((old.kind == 'b' ? 'r' : old.kind) == (kind == 'b' ? 'r' : kind)) End(old);
        iTween t = target.AddComponent<iTween>();
        t.kind = kind;
        t.local = args["islocal"] is bool b && b;
        t.loop = args["looptype"] is LoopType l ? l : LoopType.none;
        t.from = t.Value;
        Vector3 v = kind == 'b' ? new Vector3(0, 0, 0) : t.from;
        float turn = kind == 'b' ? 360f : 1f;
        float Get(string key, float was) => args.ContainsKey(key) ? Convert.ToSingle(args[key]) : was;
        t.to = new Vector3(Get("x", v.x) * turn, Get("y", v.y) * turn, Get("z", v.z) * turn);
        if (kind == 'b') t.to = t.from + t.to;
        if (kind == 'r') t.to = new Vector3(t.to.x, t.to.y, t.from.z + Mathf.DeltaAngle(t.from.z, t.to.z));
        Vector3 d = t.to - t.from;
        float distance = (float)Math.Sqrt(d.x * d.x + d.y * d.y + d.z * d.z);
        t.time = args.ContainsKey("speed") ? distance / Convert.ToSingle(args["speed"]) : Get("time", 1f);
    }

    static IEnumerable<iTween> On(GameObject target) => target.GetComponents<iTween>().Where(t => t.enabled);

    static void End(iTween t)
    {
        t.enabled = false;
        Destroy(t);
    }

    Vector3 Value
    {
        get
        {
            if (kind == 'm') return local ? transform.localPosition : transform.position;
            if (kind == 's') return transform.localScale;
            return local || kind == 'b' ? transform.localEulerAngles : transform.eulerAngles;
        }
        set
        {
            if (kind == 'm' && local) transform.localPosition = value;
            else if (kind == 'm') transform.position = value;
            else if (kind == 's') transform.localScale = value;
            else if (local || kind == 'b') transform.localEulerAngles = value;
            else transform.eulerAngles = value;
        }
    }

    void Update()
    {
        elapsed += Time.deltaTime;
        float k = time <= 0 ? 1 : Math.Min(elapsed / time, 1);
        Value = from + (to - from) * k;
        if (k < 1) return;
        if (loop == LoopType.none) End(this);
        else if (loop == LoopType.pingPong) (from, to) = (to, from);
        elapsed = 0;
    }
}
