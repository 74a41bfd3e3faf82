// Stand-in for FairyGUI's runtime: events, the display list (GObject, GComponent, GRoot and the
// leaf kinds), controllers with display gears, and move tweens. Nothing is drawn; positions and
// sizes are kept so that input can be hit-tested.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace FairyGUI
{
    public delegate void EventCallback0();
    public delegate void EventCallback1(EventContext context);

    public class EventContext
    {
        public EventDispatcher sender { get; internal set; }
        public object data;
        internal bool defaultPrevented;

        public void PreventDefault() { defaultPrevented = true; }
    }

    public class EventListener
    {
        readonly EventDispatcher owner;
        readonly string type;
        internal readonly List<Delegate> callbacks = new List<Delegate>();

        internal EventListener(EventDispatcher owner, string type)
        {
            this.owner = owner;
            this.type = type;
        }

        public bool isEmpty { get { return callbacks.Count == 0; } }
        public void Add(EventCallback1 callback) { callbacks.Add(callback); }
        public void Add(EventCallback0 callback) { callbacks.Add(callback); }
        public void Set(EventCallback1 callback) { callbacks.Clear(); Add(callback); }
        public void Set(EventCallback0 callback) { callbacks.Clear(); Add(callback); }
        public bool Call(object data = null) { return owner.DispatchEvent(type, data); }
    }

    public class EventDispatcher
    {
        readonly Dictionary<string, EventListener> listeners = new Dictionary<string, EventListener>();

        internal EventListener Listener(string type)
        {
            if (!listeners.TryGetValue(type, out EventListener l)) listeners[type] = l = new EventListener(this, type);
            return l;
        }

        public bool hasEventListeners(string type) { return listeners.TryGetValue(type, out EventListener l) && !l.isEmpty; }

        public bool DispatchEvent(string type, object data = null)
        {
            EventContext context = new EventContext { sender = this, data = data };
            if (listeners.TryGetValue(type, out EventListener l))
                foreach (Delegate d in l.callbacks.ToArray())
                {
                    if (d is EventCallback1 c1) c1(context);
                    else ((EventCallback0)d)();
                }
            return context.defaultPrevented;
        }
    }

    public class GObject : EventDispatcher
    {
        /// <summary>The object that follows the pointer, set by StartDrag.</summary>
        internal static GObject draggingObject;

        public string name = "";
        public GComponent parent { get; internal set; }
        public float x, y;
        public float width, height;
        public float scaleX = 1, scaleY = 1;
        public bool visible = true;
        public bool grayed;
        public bool touchable = true;
        public int sortingOrder;
        public bool draggable;
        public bool isDisposed { get; private set; }
        internal string packageItemId, packageItemName;
        internal UIPackage package;
        internal Controller gearController;
        internal int[] gearPages;
        protected string _text;

        public Vector3 position { get { return new Vector3(x, y); } set { x = value.x; y = value.y; } }
        public Vector2 scale { get { return new Vector2(scaleX, scaleY); } set { SetScale(value.x, value.y); } }
        public bool enabled { get { return !grayed && touchable; } set { grayed = !value; touchable = value; } }
        public virtual string text { get { return _text; } set { _text = value; } }
        public virtual string icon { get; set; }
        public string resourceURL { get { return packageItemId == null ? null : UIPackage.URLPrefix + packageItemId; } }
        public string gameObjectName { get { return packageItemName ?? GetType().Name; } }
        public GComponent asCom { get { return this as GComponent; } }

        public EventListener onClick { get { return Listener("onClick"); } }
        public EventListener onDrop { get { return Listener("onDrop"); } }
        public EventListener onDragStart { get { return Listener("onDragStart"); } }
        public EventListener onDragMove { get { return Listener("onDragMove"); } }
        public EventListener onDragEnd { get { return Listener("onDragEnd"); } }

        /// <summary>Shown by itself and by its display gear (not counting its parents).</summary>
        internal bool selfShown
        {
            get { return visible && (gearController == null || Array.IndexOf(gearPages, gearController.selectedIndex) >= 0); }
        }

        public void SetSize(float w, float h) { width = w; height = h; }
        public void SetScale(float sx, float sy) { scaleX = sx; scaleY = sy; }
        /// <summary>
        /// The arguments are ignored in this stub, unlike FairyGUI, where the pivot sets the point
        /// that scaling and rotation use.
        /// </summary>
        public void SetPivot(float px, float py, bool asAnchor = false) { }
        /// <summary>
        /// Does nothing in this stub, unlike FairyGUI, which gives this object the focus.
        /// </summary>
        public void RequestFocus() { }
        /// <summary>
        /// Only records the object in draggingObject. FairyGUI instead starts making the object
        /// follow the given touch.
        /// </summary>
        public void StartDrag(int touchId = -1) { draggingObject = this; }

        /// <summary>
        /// Adds only the x and y of this object and its parents, ignoring scale, pivot and the root
        /// argument. FairyGUI applies each object's full transform.
        /// </summary>
        public Vector2 LocalToRoot(Vector2 pt, GRoot r)
        {
            for (GObject o = this; o != null && !(o is GRoot); o = o.parent) { pt.x += o.x; pt.y += o.y; }
            return pt;
        }

        public GTweener TweenMove(Vector2 end, float duration) { return new GTweener(this, end, duration); }

        public virtual void Dispose()
        {
            if (isDisposed) return;
            isDisposed = true;
            parent?.RemoveChild(this);
        }

        public override string ToString() { return GetType().Name + " " + name; }
    }

    public delegate void GTweenCallback();

    /// <summary>Moves its target to the end point over the duration, on the frame loop.</summary>
    public class GTweener
    {
        GTweenCallback onComplete, onUpdate;

        internal GTweener(GObject target, Vector2 end, float duration)
        {
            Vector2 start = target.position;
            float elapsed = 0;
            EngineLoop.updaters.Add(() =>
            {
                if (target.isDisposed) return false;
                elapsed += Time.deltaTime;
                float t = duration <= 0 ? 1 : Math.Min(elapsed / duration, 1);
                target.position = start + (end - start) * t;
                onUpdate?.Invoke();
                if (t < 1) return true;
                onComplete?.Invoke();
                return false;
            });
        }

        public GTweener OnComplete(GTweenCallback callback) { onComplete = callback; return this; }
        public GTweener OnUpdate(GTweenCallback callback) { onUpdate = callback; return this; }
    }

    public partial class GComponent : GObject
    {
        internal readonly List<GObject> children = new List<GObject>();
        internal readonly List<Controller> controllers = new List<Controller>();
        internal readonly List<Transition> transitions = new List<Transition>();
        /// <summary>A sized, opaque component takes the touches on its area.</summary>
        public bool opaque = true;

        public int numChildren { get { return children.Count; } }

        public GObject AddChild(GObject child)
        {
            child.parent?.RemoveChild(child);
            int index = children.Count;
            while (index > 0 && children[index - 1].sortingOrder > child.sortingOrder) index--;
            children.Insert(index, child);
            child.parent = this;
            return child;
        }

        public GObject RemoveChild(GObject child)
        {
            if (children.Remove(child)) child.parent = null;
            return child;
        }

        public GObject GetChild(string name) { return children.Find(c => c.name == name); }
        public GObject GetChildAt(int index) { return children[index]; }
        public GObject[] GetChildren() { return children.ToArray(); }
        public Controller GetController(string name) { return controllers.Find(c => c.name == name); }
        public Controller GetControllerAt(int index) { return controllers[index]; }
        public Transition GetTransition(string name) { return transitions.Find(t => t.name == name); }
        public Transition GetTransitionAt(int index) { return transitions[index]; }
        /// <summary>
        /// Does nothing in this stub. In FairyGUI it recomputes a component's bounds when they are
        /// out of date.
        /// </summary>
        public void EnsureBoundsCorrect() { }

        /// <summary>Builds the children, controllers and transitions the package gives this component.</summary>
        public virtual void ConstructFromXML(FairyGUI.Utils.XML xml) { UIPackage.Construct(this, xml); }

        public override void Dispose()
        {
            if (isDisposed) return;
            foreach (Transition t in transitions) t.Stop();
            foreach (GObject c in children.ToArray()) c.Dispose();
            base.Dispose();
        }
    }

    public class GRoot : GComponent
    {
        internal static GRoot _inst;

        public static GRoot inst { get { return _inst ?? (_inst = new GRoot()); } }

        /// <summary>The object under the pointer.</summary>
        public GObject touchTarget { get; internal set; }

        GRoot()
        {
            name = "GRoot";
            // Fixed here at 1136 by 640, unlike FairyGUI, where GRoot's size follows the screen
            // and the content scale factor.
            width = 1136;
            height = 640;
            opaque = false;
        }

        /// <summary>
        /// Returns the point unchanged, unlike FairyGUI, which converts a screen point into the
        /// root's local coordinates.
        /// </summary>
        public Vector2 GlobalToLocal(Vector2 pt) { return pt; }

        internal static void ResetStage()
        {
            _inst = null;
            Stage.inst.touchPosition = new Vector2();
            draggingObject = null;
        }
    }

    public class GButton : GComponent
    {
        /// <summary>A click sets this controller of the parent to relatedPage.</summary>
        internal string relatedController;
        internal int relatedPage;
    }

    public class GList : GComponent
    {
        public EventListener onClickItem { get { return Listener("onClickItem"); } }
    }

    public class GSlider : GComponent
    {
        public double value;
        public EventListener onChanged { get { return Listener("onChanged"); } }
    }

    public class GTextField : GObject { }

    public class GLoader : GObject
    {
        public string url { get; set; }
        public override string icon { get { return url; } set { url = value; } }
    }

    public class GImage : GObject { }

    public class GGraph : GObject { }

    public class GGroup : GObject { }

    public class GMovieClip : GObject { }

    public class Controller : EventDispatcher
    {
        public string name;
        internal int pageCount;
        int index;

        public int selectedIndex
        {
            get { return index; }
            set
            {
                if (value < -1 || value >= pageCount) throw new Exception("Invalid selectedIndex " + value + " of controller " + name);
                if (index == value) return;
                index = value;
                DispatchEvent("onChanged");
            }
        }

    }

    public static class GearBase
    {
        public static bool disableAllTweenEffect;
    }

    public static class UIObjectFactory
    {
        internal static readonly Dictionary<string, Type> extensions = new Dictionary<string, Type>();

        public static void SetPackageItemExtension(string url, Type type) { extensions[url] = type; }
    }
}
