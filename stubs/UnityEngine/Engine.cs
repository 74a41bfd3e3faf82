// Stand-in for the Unity engine (UnityEngine): objects, components, MonoBehaviour with coroutines,
// the frame loop (60 frames a second in real time, with a SynchronizationContext for async code),
// Time, Debug, Application, Resources and plain value types. Nothing is drawn or heard.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static bool operator ==(Object a, Object b)
        {
            bool aNull = a is null || a.destroyed;
            bool bNull = b is null || b.destroyed;
            if (aNull || bNull) return aNull && bNull;
            return ReferenceEquals(a, b);
        }

        public static bool operator !=(Object a, Object b) { return !(a == b); }

        public static implicit operator bool(Object o) { return !(o is null) && !o.destroyed; }

        public override bool Equals(object o) { return o is Object other ? this == other : base.Equals(o); }

        public override int GetHashCode() { return base.GetHashCode(); }

        /// <summary>
        /// Unity delays destruction until after the current Update loop and removes a destroyed
        /// component from its object; here it happens at once, and a destroyed component stays in
        /// its object's list, where GetComponent still returns it.
        /// </summary>
        public static void Destroy(Object o)
        {
            if (o is GameObject go) go.DestroyNow();
            else if (o is Component c) c.destroyed = true;
        }

        public static void DontDestroyOnLoad(Object o)
        {
            GameObject go = o as GameObject ?? (o as Component)?.gameObject;
            if (go != null) go.keepOnLoad = true;
        }

        /// <summary>Copies a GameObject with its components and their field values; Awake runs on the copies.</summary>
        public static Object Instantiate(Object original)
        {
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.activeSelf = source.activeSelf;
            foreach (Component c in source.components)
            {
                Component cc = (Component)Activator.CreateInstance(c.GetType());
                // Each instance field of the component's own types takes the original's value,
                // non-serialized ones included, and a list is shared rather than copied; Unity
                // copies only serialized fields, and lists as new ones.
                for (Type t = c.GetType(); t != typeof(Component) && t != null; t = t.BaseType)
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                        f.SetValue(cc, f.GetValue(c));
                copy.Attach(cc);
            }
            return original is Component ? copy.components[source.components.IndexOf((Component)original)] : copy;
        }
    }

    public class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool keepOnLoad;
        public bool activeSelf { get; internal set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            EngineLoop.objects.Add(this);
        }

        /// <summary>
        /// Only the flag changes: no OnEnable or OnDisable is called, unlike Unity.
        /// </summary>
        public void SetActive(bool value) { activeSelf = value; }

        public T AddComponent<T>() where T : Component, new() { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            Attach(c);
            return c;
        }

        /// <summary>
        /// Awake runs at attach, even on an inactive object, and during Instantiate before later
        /// components exist; Unity calls it only on an active object, after all of its components
        /// exist.
        /// </summary>
        internal void Attach(Component c)
        {
            c.gameObject = this;
            c.name = name;
            components.Add(c);
            if (c is MonoBehaviour mb)
            {
                EngineLoop.Invoke(mb, "Awake");
                EngineLoop.pendingStart.Add(mb);
            }
        }

        public T GetComponent<T>() where T : class
        {
            foreach (Component c in components)
                if (c is T t) return t;
            return null;
        }

        internal void DestroyNow()
        {
            destroyed = true;
            foreach (Component c in components) c.destroyed = true;
            EngineLoop.objects.Remove(this);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }

        public T GetComponent<T>() where T : class { return gameObject.GetComponent<T>(); }
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class Coroutine
    {
        internal IEnumerator routine;
        internal MonoBehaviour owner;
        internal float resumeAt;
    }

    public class YieldInstruction { }

    public class WaitForSeconds : YieldInstruction
    {
        internal float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine co = new Coroutine { routine = routine, owner = this };
            EngineLoop.coroutines.Add(co);
            EngineLoop.Step(co);
            return co;
        }

        public void StopCoroutine(IEnumerator routine)
        {
            EngineLoop.coroutines.RemoveAll(c => c.routine == routine);
        }
    }

    /// <summary>
    /// The player loop: per frame it runs posted async continuations, Start, Update, coroutines,
    /// tweens, then a pending scene load. Exceptions thrown by game code are logged, as Unity does.
    /// </summary>
    public static class EngineLoop
    {
        public const float FrameTime = 1f / 60f;
        internal static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<MonoBehaviour> pendingStart = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        /// <summary>Tweens, sequences and transitions: each returns false once it is finished.</summary>
        public static readonly List<Func<bool>> updaters = new List<Func<bool>>();
        static LoopContext context = new LoopContext();
        static readonly Stopwatch clock = Stopwatch.StartNew();

        sealed class LoopContext : SynchronizationContext
        {
            internal readonly ConcurrentQueue<(SendOrPostCallback, object)> queue = new ConcurrentQueue<(SendOrPostCallback, object)>();
            public override void Post(SendOrPostCallback d, object state) { queue.Enqueue((d, state)); }
        }

        /// <summary>Destroys every object, clears the stage and starts a fresh loop (for tests).</summary>
        public static void Reset()
        {
            foreach (GameObject go in objects.ToArray()) go.DestroyNow();
            objects.Clear();
            pendingStart.Clear();
            coroutines.Clear();
            updaters.Clear();
            SceneManagement.SceneManager.Reset();
            context = new LoopContext();
            Time.time = 0;
            FairyGUI.GRoot.ResetStage();
            SynchronizationContext.SetSynchronizationContext(context);
        }

        internal static void Invoke(MonoBehaviour mb, string method)
        {
            MethodInfo m = null;
            for (Type t = mb.GetType(); m == null && t != null && t != typeof(MonoBehaviour); t = t.BaseType)
                m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
            if (m == null) return;
            Guard(() => m.Invoke(mb, null));
        }

        /// <summary>Runs game code, logging what it throws.</summary>
        public static void Guard(Action action)
        {
            try { action(); }
            catch (TargetInvocationException e) { Debug.LogError(e.InnerException.ToString()); }
            catch (Exception e) { Debug.LogError(e.ToString()); }
        }

        static bool Live(MonoBehaviour mb)
        {
            return !mb.destroyed && mb.gameObject.activeSelf && mb.enabled;
        }

        internal static void Step(Coroutine co)
        {
            bool more = false;
            Guard(() => more = co.routine.MoveNext());
            if (!more) { coroutines.Remove(co); return; }
            // Any yield other than WaitForSeconds, a nested IEnumerator or Coroutine included,
            // resumes on the next frame; Unity waits for such a nested routine to finish.
            co.resumeAt = co.routine.Current is WaitForSeconds w ? Time.time + w.seconds : Time.time;
        }

        /// <summary>Runs one frame of 1/60 s, then waits out the rest of it in real time.</summary>
        public static void Frame()
        {
            double started = clock.Elapsed.TotalSeconds;
            SynchronizationContext.SetSynchronizationContext(context);
            Time.deltaTime = FrameTime;
            Time.time += FrameTime;

            int n = context.queue.Count;
            for (int i = 0; i < n && context.queue.TryDequeue(out var item); i++)
                Guard(() => item.Item1(item.Item2));

            foreach (MonoBehaviour mb in pendingStart.ToArray())
                if (mb.destroyed) pendingStart.Remove(mb);
                else if (Live(mb)) { pendingStart.Remove(mb); Invoke(mb, "Start"); }

            foreach (GameObject go in objects.ToArray())
                foreach (Component c in go.components.ToArray())
                    if (c is MonoBehaviour mb && Live(mb) && !pendingStart.Contains(mb)) Invoke(mb, "Update");

            foreach (Coroutine co in coroutines.ToArray())
            {
                if (co.owner.destroyed) { coroutines.Remove(co); continue; }
                // A coroutine whose object is inactive or whose component is disabled waits here
                // and resumes later; Unity ends all coroutines of a deactivated object and keeps
                // running those of a disabled component.
                if (coroutines.Contains(co) && Live(co.owner) && Time.time >= co.resumeAt) Step(co);
            }

            foreach (Func<bool> u in updaters.ToArray())
            {
                bool going = false;
                Guard(() => going = u());
                if (!going) updaters.Remove(u);
            }

            SceneManagement.SceneManager.LoadPending();

            double rest = started + FrameTime - clock.Elapsed.TotalSeconds;
            if (rest > 0) Thread.Sleep(TimeSpan.FromSeconds(rest));
        }

        /// <summary>Runs the frames of the given seconds (at least one frame).</summary>
        public static void Run(float seconds)
        {
            int frames = Math.Max(1, (int)Math.Ceiling(seconds / FrameTime - 0.001));
            for (int i = 0; i < frames; i++) Frame();
        }

        /// <summary>The live objects of the scene and the kept ones.</summary>
        public static GameObject[] Objects() { return objects.ToArray(); }

        internal static void DestroySceneObjects()
        {
            foreach (GameObject go in objects.ToArray())
                if (!go.keepOnLoad) go.DestroyNow();
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
        public static float deltaTime { get; internal set; }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
        public static void LogFormat(string format, params object[] args) { Console.WriteLine(format, args); }
        public static void LogWarning(object message) { Console.WriteLine("Warning: " + message); }
        public static void LogError(object message) { Console.WriteLine("Error: " + message); }
    }

    public enum RuntimePlatform { WindowsEditor, WindowsPlayer, OSXPlayer, LinuxPlayer, Android, IPhonePlayer }

    public static class Application
    {
        /// <summary>
        /// Always LinuxPlayer in this stub; Unity reports the platform it runs on.
        /// </summary>
        public static RuntimePlatform platform { get { return RuntimePlatform.LinuxPlayer; } }
    }

    public class TextAsset : Object
    {
        public string text { get; internal set; }
    }

    /// <summary>A named clip: no sound data exists.</summary>
    public class AudioClip : Object { }

    public static class Resources
    {
        /// <summary>Reads Resources/&lt;path&gt;.* beside the assembly; audio clips are names only.</summary>
        public static T Load<T>(string path) where T : Object
        {
            // Any AudioClip path gives a clip, even with no asset, and any type other than
            // TextAsset or AudioClip gives null; Unity loads every asset type and gives null for a
            // missing one.
            if (typeof(T) == typeof(AudioClip)) return new AudioClip { name = path } as T;
            string dir = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path) ?? "");
            string file = Directory.Exists(dir) ? Array.Find(Directory.GetFiles(dir, Path.GetFileName(path) + ".*"), f => true) : null;
            if (file == null) return null;
            return new TextAsset { name = path, text = File.ReadAllText(file) } as T;
        }
    }

    /// <summary>Prints what it would play.</summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public bool loop;

        public void Play() { Console.WriteLine("[sound] play " + clip?.name + (loop ? " (loop)" : "") + " volume " + volume); }
        public void Stop() { Console.WriteLine("[sound] stop " + clip?.name); }
        public void PlayOneShot(AudioClip clip) { Console.WriteLine("[sound] " + clip?.name); }
    }

    public class HideInInspector : Attribute { }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public static Vector2 operator +(Vector2 a, Vector2 b) { return new Vector2(a.x + b.x, a.y + b.y); }
        public static Vector2 operator -(Vector2 a, Vector2 b) { return new Vector2(a.x - b.x, a.y - b.y); }
        public static Vector2 operator *(Vector2 a, float d) { return new Vector2(a.x * d, a.y * d); }
        public static implicit operator Vector3(Vector2 v) { return new Vector3(v.x, v.y, 0); }
        public static implicit operator Vector2(Vector3 v) { return new Vector2(v.x, v.y); }
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z = 0) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
    }

    public static class Mathf
    {
        public static int FloorToInt(float f) { return (int)Math.Floor(f); }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();
        public static int Range(int min, int max) { return max <= min ? min : random.Next(min, max); }
    }
}
