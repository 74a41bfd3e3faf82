// Stand-in for FairyGUI's Transition: a timeline of hook labels in the package's order, played on
// the frame loop. Hooks never fire inside Play; SetHook on a missing label throws, as FairyGUI does.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace FairyGUI
{
    public delegate void PlayCompleteCallback();
    public delegate void TransitionHook();

    public class Transition
    {
        public string name;
        public float timeScale = 1;
        readonly float duration;
        readonly List<(string label, float time)> labels;
        readonly Dictionary<string, TransitionHook> hooks = new Dictionary<string, TransitionHook>();
        PlayCompleteCallback onComplete;
        float elapsed;
        int nextLabel, timesLeft, run;
        bool paused;

        public bool playing { get; private set; }

        internal Transition(string name, float duration, List<(string, float)> labels)
        {
            this.name = name;
            this.duration = duration;
            this.labels = labels;
        }

        public void Play() { Play(1, 0, null); }

        public void Play(PlayCompleteCallback onComplete) { Play(1, 0, onComplete); }

        /// <summary>
        /// Only the hook labels are timed here, by Time.deltaTime on an EngineLoop updater; no
        /// property of any object is animated, unlike a FairyGUI transition.
        /// </summary>
        public void Play(int times, float delay, PlayCompleteCallback onComplete)
        {
            Stop();
            this.onComplete = onComplete;
            timesLeft = times;
            elapsed = -delay;
            nextLabel = 0;
            paused = false;
            playing = true;
            int mine = ++run;
            EngineLoop.updaters.Add(() => mine == run && Advance());
        }

        bool Advance()
        {
            if (!playing) return false;
            if (paused) return true;
            elapsed += Time.deltaTime * timeScale;
            while (playing && nextLabel < labels.Count && labels[nextLabel].time <= elapsed)
            {
                string label = labels[nextLabel++].label;
                if (hooks.TryGetValue(label, out TransitionHook hook)) hook();
            }
            if (!playing || elapsed < duration) return playing;
            if (timesLeft != 1)
            {
                if (timesLeft > 0) timesLeft--;
                elapsed = 0;
                nextLabel = 0;
                return true;
            }
            playing = false;
            PlayCompleteCallback done = onComplete;
            onComplete = null;
            done?.Invoke();
            return false;
        }

        public void Stop()
        {
            playing = false;
            run++;
        }

        public void SetPaused(bool paused) { this.paused = paused; }

        public void SetHook(string label, TransitionHook callback)
        {
            if (!labels.Exists(l => l.label == label)) throw new Exception("label not exists: " + label + " in transition " + name);
            hooks[label] = callback;
        }

        public void ClearHooks() { hooks.Clear(); }

        public void SetAutoPlay(bool value, int times, float delay)
        {
            if (value) Play(times, delay, null);
            else Stop();
        }
    }
}
