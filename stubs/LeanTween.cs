// Stand-in for the LeanTween tweening asset: value, color and rotateZ tweens that interpolate
// over the frames the host steps, with delay, ease, setOnUpdate and setOnComplete.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public enum LeanTweenType { notUsed, linear, easeOutQuad, easeInQuad, easeInOutQuad, easeInSine, easeOutSine, easeInOutSine, easeOutBounce }

public class LTDescr
{
    internal GameObject target;
    internal float time, delay, elapsed;
    internal LeanTweenType ease = LeanTweenType.linear;
    internal Action<float> apply;
    internal Action onComplete;

    public LTDescr setEase(LeanTweenType e) { ease = e; return this; }
    public LTDescr setDelay(float d) { delay = d; return this; }
    public LTDescr setOnComplete(Action a) { onComplete = a; return this; }
    /// <summary>
    /// Callbacks add up here, and each setOnUpdate runs after those set before it, including the
    /// one that color and rotateZ install; in LeanTween a later setOnUpdate replaces the earlier
    /// one.
    /// </summary>
    public LTDescr setOnUpdate(Action<float> a) { Chain(t => a(Lerp(t))); return this; }
    public LTDescr setOnUpdate(Action<Color> a) { Chain(t => a(Color.Lerp(fromC, toC, t))); return this; }
    public LTDescr setOnUpdate(Action<Vector2> a, object param = null) { Chain(t => a((Vector2)Vector3.Lerp(fromV, toV, t))); return this; }
    public LTDescr setOnUpdate(Action<Vector3> a) { Chain(t => a(Vector3.Lerp(fromV, toV, t))); return this; }

    internal float from, to;
    internal Color fromC, toC;
    internal Vector3 fromV, toV;
    float Lerp(float t) => from + (to - from) * t;
    void Chain(Action<float> a) { Action<float> prev = apply; apply = prev == null ? a : t => { prev(t); a(t); }; }

    internal static float Ease(LeanTweenType e, float t)
    {
        switch (e)
        {
            case LeanTweenType.easeInQuad: return t * t;
            case LeanTweenType.easeOutQuad: return t * (2 - t);
            case LeanTweenType.easeInOutQuad: return t < 0.5f ? 2 * t * t : -1 + (4 - 2 * t) * t;
            case LeanTweenType.easeInSine: return 1 - (float)Math.Cos(t * Math.PI / 2);
            case LeanTweenType.easeOutSine: return (float)Math.Sin(t * Math.PI / 2);
            case LeanTweenType.easeInOutSine: return -0.5f * ((float)Math.Cos(Math.PI * t) - 1);
            case LeanTweenType.easeOutBounce:
                if (t < 1 / 2.75f) return 7.5625f * t * t;
                if (t < 2 / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
                if (t < 2.5 / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
                t -= 2.625f / 2.75f; return 7.5625f * t * t + 0.984375f;
            default: return t;
        }
    }
}

public static class LeanTween
{
    static readonly List<LTDescr> tweens = new List<LTDescr>();
    static bool hooked;

    static LTDescr Add(GameObject target, float time)
    {
        if (!hooked) { hooked = true; World.FrameTick += Tick; World.SceneLoaded += s => tweens.Clear(); }
        var d = new LTDescr { target = target, time = time };
        tweens.Add(d);
        return d;
    }

    public static void Reset() => tweens.Clear();

    static void Tick()
    {
        foreach (LTDescr d in tweens.ToArray())
        {
            if (d.target == null) { tweens.Remove(d); continue; }
            d.elapsed += Time.deltaTime;
            if (d.elapsed < d.delay) continue;
            float t = d.time <= 0 ? 1 : Math.Min(1f, (d.elapsed - d.delay) / d.time);
            try
            {
                d.apply?.Invoke(LTDescr.Ease(d.ease, t));
                if (t >= 1f)
                {
                    tweens.Remove(d);
                    d.onComplete?.Invoke();
                }
            }
            catch (Exception e)
            {
                // As LeanTween in Unity: the error is logged and the tween dropped.
                tweens.Remove(d);
                World.Errors.Add(e);
                Debug.Log("error in tween: " + e);
            }
        }
    }

    public static LTDescr value(GameObject g, float from, float to, float time) { var d = Add(g, time); d.from = from; d.to = to; return d; }
    public static LTDescr value(GameObject g, Color from, Color to, float time) { var d = Add(g, time); d.fromC = from; d.toC = to; return d; }
    public static LTDescr value(GameObject g, Vector2 from, Vector2 to, float time) { var d = Add(g, time); d.fromV = from; d.toV = to; return d; }
    public static LTDescr value(GameObject g, Vector3 from, Vector3 to, float time) { var d = Add(g, time); d.fromV = from; d.toV = to; return d; }

    public static LTDescr color(GameObject g, Color to, float time)
    {
        // Only a SpriteRenderer is tinted here, and a GameObject without one fails at sr.color;
        // LeanTween also tweens the colour of a renderer's material.
        var sr = g.GetComponent<SpriteRenderer>();
        var d = Add(g, time);
        d.fromC = sr.color; d.toC = to;
        d.setOnUpdate((Color c) => sr.color = c);
        return d;
    }

    public static LTDescr rotateZ(GameObject g, float to, float time)
    {
        var d = Add(g, time);
        d.from = g.transform.eulerAngles.z; d.to = to;
        d.setOnUpdate((float z) => { Vector3 e = g.transform.eulerAngles; e.z = z; g.transform.eulerAngles = e; });
        return d;
    }
}
