// Stand-in for UnityEngine.Video: prints the video it would play; it "ends" one second after Play.
using System;

namespace UnityEngine.Video
{
    public class VideoPlayer : Behaviour
    {
        public delegate void EventHandler(VideoPlayer source);

        public string url;
        public event EventHandler loopPointReached;

        public void Play()
        {
            Console.WriteLine("[video] play " + url);
            float end = Time.time + 1f;
            EngineLoop.updaters.Add(() =>
            {
                if (destroyed) return false;
                if (Time.time < end) return true;
                Console.WriteLine("[video] end " + url);
                loopPointReached?.Invoke(this);
                return false;
            });
        }
    }
}
