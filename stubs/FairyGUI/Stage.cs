// Stand-in for FairyGUI's Stage: the pointer, and touches as FairyGUI delivers them (hit-testing,
// clicks that bubble to the parents, list item clicks, button page actions, drags).
using System.Collections.Generic;
using UnityEngine;

namespace FairyGUI
{
    public class Stage
    {
        public static readonly Stage inst = new Stage();

        public Vector2 touchPosition;

        /// <summary>Shown: it and all its parents are visible, on their gear pages and on the stage.</summary>
        public static bool Shown(GObject o)
        {
            for (; o != null; o = o.parent)
            {
                if (!o.selfShown || o.isDisposed) return false;
                if (o is GRoot) return true;
            }
            return false;
        }

        static bool Touchable(GObject o)
        {
            for (; o != null; o = o.parent)
                if (!o.touchable) return false;
            return true;
        }

        static Vector2 Center(GObject o)
        {
            return o.LocalToRoot(new Vector2(o.width / 2, o.height / 2), GRoot.inst);
        }

        static bool Covers(GObject o, Vector2 pt)
        {
            if (o.width <= 0 || o.height <= 0 || !Shown(o) || !Touchable(o)) return false;
            if (o is GComponent c ? !c.opaque : !(o is GImage || o is GGraph || o is GLoader || o is GMovieClip)) return false;
            Vector2 p = o.LocalToRoot(new Vector2(), GRoot.inst);
            return pt.x >= p.x && pt.y >= p.y && pt.x < p.x + o.width && pt.y < p.y + o.height;
        }

        static void DrawOrder(GObject o, List<GObject> list)
        {
            list.Add(o);
            if (o is GComponent c)
                foreach (GObject child in c.children) DrawOrder(child, list);
        }

        static bool IsAncestor(GObject a, GObject o)
        {
            for (; o != null; o = o.parent) if (o == a) return true;
            return false;
        }

        /// <summary>The topmost object drawn after o, and not inside o, that takes the touch at pt.</summary>
        public static GObject CoverOf(GObject o, Vector2 pt)
        {
            List<GObject> order = new List<GObject>();
            DrawOrder(GRoot.inst, order);
            for (int i = order.Count - 1; i > order.IndexOf(o); i--)
                if (!IsAncestor(o, order[i]) && Covers(order[i], pt)) return order[i];
            return null;
        }

        /// <summary>Why o cannot be touched now, or null if it can.</summary>
        public static string WhyNotTouchable(GObject o)
        {
            if (!Shown(o)) return "not shown";
            if (!Touchable(o)) return "not touchable";
            GObject cover = CoverOf(o, Center(o));
            return cover == null ? null : "covered by " + cover;
        }

        /// <summary>Touches o: its onClick bubbles to the parents; a list reports its item.</summary>
        public void Click(GObject o)
        {
            touchPosition = Center(o);
            GRoot.inst.touchTarget = o;
            if (o is GButton b && b.relatedController != null) b.parent.GetController(b.relatedController).selectedIndex = b.relatedPage;
            for (GObject n = o; n != null; n = n.parent)
            {
                n.DispatchEvent("onClick");
                if (n.parent is GList list) list.DispatchEvent("onClickItem", n);
            }
        }

        /// <summary>Drags source and releases it over target (or what covers target there).</summary>
        public void DragOnto(GObject source, GObject target)
        {
            Vector2 pt = Center(target);
            Drag(source, CoverOf(target, pt) ?? target, pt, pt);
        }

        /// <summary>Drags source to (x, y) in its parent and releases it there.</summary>
        public void DragTo(GObject source, float x, float y)
        {
            Vector2 pt = source.parent.LocalToRoot(new Vector2(x, y), GRoot.inst);
            Drag(source, CoverOf(GRoot.inst, pt) ?? GRoot.inst, pt, new Vector2(x, y));
        }

        /// <summary>
        /// onDragStart on source (prevented when the game drags an agent instead), then onDragMove
        /// and onDragEnd on whatever follows the pointer, with the pointer at pt over target.
        /// </summary>
        void Drag(GObject source, GObject target, Vector2 pt, Vector2 local)
        {
            touchPosition = Center(source);
            GObject.draggingObject = null;
            bool prevented = source.DispatchEvent("onDragStart", 0);
            GObject dragged = GObject.draggingObject ?? (prevented ? null : source);
            if (dragged == null) return;
            touchPosition = pt;
            GRoot.inst.touchTarget = target;
            dragged.position = dragged == source ? local : pt;
            dragged.DispatchEvent("onDragMove");
            GObject.draggingObject = null;
            dragged.DispatchEvent("onDragEnd");
        }

    }
}
