// Stand-in for DOTween (DG.Tweening): sequences of intervals and callbacks, advanced by the frame
// loop's clock. A sequence starts on its own, as DOTween's do; a killed one runs nothing more.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    public static class DOTween
    {
        public static Sequence Sequence() { return new Sequence(); }
    }

    public class Tween
    {
        internal bool killed;

        public void Kill() { killed = true; }
    }

    public class Sequence : Tween
    {
        readonly List<(float interval, TweenCallback callback)> steps = new List<(float, TweenCallback)>();
        float elapsed;
        int next;

        public Sequence()
        {
            EngineLoop.updaters.Add(Update);
        }

        public Sequence AppendInterval(float interval) { steps.Add((interval, null)); return this; }

        public Sequence AppendCallback(TweenCallback callback) { steps.Add((0, callback)); return this; }

        public Sequence Play() { return this; }

        bool Update()
        {
            elapsed += Time.deltaTime;
            float at = 0;
            for (int i = 0; i < steps.Count && !killed; i++)
            {
                at += steps[i].interval;
                if (i < next) continue;
                if (at > elapsed) break;
                next = i + 1;
                steps[i].callback?.Invoke();
            }
            if (killed) return false;
            return next < steps.Count;
        }
    }
}
