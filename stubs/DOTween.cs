// Stand-in for DOTween (DG.Tweening): tweens and sequences that move a value over scaled time,
// advanced by Engine each frame.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening
{
    public class Tween
    {
        internal float duration;
        internal float elapsed;
        internal bool nested;
        internal static readonly List<Tween> active = new List<Tween>();

        internal Tween(float duration)
        {
            this.duration = duration;
            active.Add(this);
        }

        /// <summary>Moves to the given time since the tween's start; true once it is complete.</summary>
        internal virtual bool Goto(float t) => t >= duration;

        internal static void UpdateAll(float deltaTime)
        {
            foreach (var tween in active.ToList())
            {
                if (tween.nested) { active.Remove(tween); continue; }
                tween.elapsed += deltaTime;
                if (tween.Goto(tween.elapsed)) active.Remove(tween);
            }
        }
    }

    public class Tweener : Tween
    {
        private readonly Func<Action<float>> begin;
        private Action<float> apply;

        /// <param name="begin">Reads the start value when the tween starts and returns the setter for a progress of 0 to 1.</param>
        internal Tweener(float duration, Func<Action<float>> begin) : base(duration) { this.begin = begin; }

        internal override bool Goto(float t)
        {
            apply ??= begin();
            apply(duration <= 0 ? 1 : Mathf.Clamp01(t / duration));
            return t >= duration;
        }
    }

    public class Sequence : Tween
    {
        private readonly List<(float at, Tween tween)> entries = new List<(float, Tween)>();
        private float lastAppendAt;

        internal Sequence() : base(0) { }

        public Sequence Append(Tween t)
        {
            lastAppendAt = duration;
            return Join(t);
        }

        public Sequence Join(Tween t)
        {
            t.nested = true;
            entries.Add((lastAppendAt, t));
            duration = Math.Max(duration, lastAppendAt + t.duration);
            return this;
        }

        public Sequence AppendInterval(float interval)
        {
            duration += interval;
            return this;
        }

        internal override bool Goto(float t)
        {
            foreach (var (at, tween) in entries.Where(e => t >= e.at)) tween.Goto(t - at);
            return t >= duration;
        }
    }

    public static class DOTween
    {
        public static Sequence Sequence() => new Sequence();
    }

    public static class ShortcutExtensions
    {
        private static float Lerp(float a, float b, float p) => a + (b - a) * p;

        public static Tweener DOFade(this Graphic target, float endValue, float duration) =>
            new Tweener(duration, () => { float a = target.color.a; return p => { var c = target.color; c.a = Lerp(a, endValue, p); target.color = c; }; });

        public static Tweener DOFade(this SpriteRenderer target, float endValue, float duration) =>
            new Tweener(duration, () => { float a = target.color.a; return p => { var c = target.color; c.a = Lerp(a, endValue, p); target.color = c; }; });

        public static Tweener DOColor(this Graphic target, Color endValue, float duration) =>
            new Tweener(duration, () => { var start = target.color; return p => target.color = Color.Lerp(start, endValue, p); });

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration) =>
            new Tweener(duration, () =>
            {
                float y = target.localPosition.y;
                return p => { var v = target.localPosition; v.y = Lerp(y, endValue, p); target.localPosition = v; };
            });
    }
}
