// Stand-in for FairyGUI's UIPackage and FairyGUI.Utils.XML: loads the layout-only package
// placeholder Resources/<name>_fui.xml and builds components from it, through the classes
// registered with UIObjectFactory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Linq;
using UnityEngine;

namespace FairyGUI.Utils
{
    public class XML
    {
        internal readonly XElement element;

        internal XML(XElement element) { this.element = element; }
    }
}

namespace FairyGUI
{
    using FairyGUI.Utils;

    public class UIPackage
    {
        internal const string URLPrefix = "ui://";
        static readonly Dictionary<string, UIPackage> byName = new Dictionary<string, UIPackage>();
        string id;
        readonly Dictionary<string, XElement> items = new Dictionary<string, XElement>();
        readonly Dictionary<string, XElement> itemsByName = new Dictionary<string, XElement>();

        public static UIPackage AddPackage(string assetPath)
        {
            if (byName.TryGetValue(assetPath, out UIPackage pkg)) return pkg;
            TextAsset asset = Resources.Load<TextAsset>(assetPath + "_fui");
            if (asset == null) throw new Exception("package not found: " + assetPath);
            XElement root = XElement.Parse(asset.text);
            pkg = new UIPackage { id = (string)root.Attribute("id") };
            foreach (XElement c in root.Elements("component"))
            {
                pkg.items[(string)c.Attribute("id")] = c;
                pkg.itemsByName[(string)c.Attribute("name")] = c;
            }
            byName[(string)root.Attribute("name")] = pkg;
            return pkg;
        }

        /// <summary>
        /// A package or resource that is not there throws in this stub, where FairyGUI's
        /// CreateObject gives null instead.
        /// </summary>
        public static GObject CreateObject(string pkgName, string resName)
        {
            if (!byName.TryGetValue(pkgName, out UIPackage pkg)) throw new Exception("package not added: " + pkgName);
            if (!pkg.itemsByName.TryGetValue(resName, out XElement item)) throw new Exception("resource not found: " + resName + " in " + pkgName);
            return pkg.Build(item);
        }

        GObject Build(XElement item)
        {
            string url = URLPrefix + id + (string)item.Attribute("id");
            GComponent obj;
            if (UIObjectFactory.extensions.TryGetValue(url, out Type type)) obj = (GComponent)Activator.CreateInstance(type);
            else if ((string)item.Attribute("kind") == "Button") obj = new GButton();
            else if ((string)item.Attribute("kind") == "Slider") obj = new GSlider();
            else obj = new GComponent();
            obj.package = this;
            obj.packageItemId = id + (string)item.Attribute("id");
            obj.packageItemName = (string)item.Attribute("name");
            obj.SetSize(Number(item, "width"), Number(item, "height"));
            obj.opaque = (string)item.Attribute("opaque") != "false";
            obj.ConstructFromXML(new XML(item));
            return obj;
        }

        static float Number(XElement e, string name, float otherwise = 0)
        {
            string v = (string)e.Attribute(name);
            return v == null ? otherwise : float.Parse(v, CultureInfo.InvariantCulture);
        }

        GObject CreateById(string itemId)
        {
            if (!items.TryGetValue(itemId, out XElement item)) throw new Exception("resource not found: " + itemId);
            return Build(item);
        }

        /// <summary>Builds what the package gives a component: controllers, children and transitions.</summary>
        internal static void Construct(GComponent com, XML xml)
        {
            UIPackage pkg = com.package;
            foreach (XElement e in xml.element.Elements())
            {
                string name = (string)e.Attribute("name") ?? "";
                switch (e.Name.LocalName)
                {
                    case "controller":
                        com.controllers.Add(new Controller { name = name, pageCount = (int)Number(e, "pages", 2) });
                        continue;
                    case "transition":
                        List<(string, float)> labels = new List<(string, float)>();
                        float duration = Number(e, "duration", 0.5f);
                        string[] hooks = ((string)e.Attribute("hooks") ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries);
                        for (int i = 0; i < hooks.Length; i++)
                        {
                            string[] at = hooks[i].Split('@');
                            labels.Add((at[0].Trim(), at.Length > 1 ? float.Parse(at[1], CultureInfo.InvariantCulture) : duration * (i + 1) / hooks.Length));
                        }
                        com.transitions.Add(new Transition(name, duration, labels));
                        continue;
                }
                GObject child = CreateChild(pkg, e);
                child.name = name;
                child.x = Number(e, "x");
                child.y = Number(e, "y");
                if (e.Attribute("width") != null || e.Attribute("height") != null) child.SetSize(Number(e, "width"), Number(e, "height"));
                child.visible = (string)e.Attribute("visible") != "false";
                child.touchable = (string)e.Attribute("touchable") != "false";
                child.draggable = (string)e.Attribute("draggable") == "true";
                if (e.Attribute("text") != null) child.text = (string)e.Attribute("text");
                string gear = (string)e.Attribute("pages");
                if (gear != null)
                {
                    string[] parts = gear.Split(':');
                    child.gearController = com.GetController(parts[0]);
                    child.gearPages = Array.ConvertAll(parts[1].Split(','), int.Parse);
                }
                if (child is GButton button && e.Attribute("controller") != null)
                {
                    button.relatedController = (string)e.Attribute("controller");
                    button.relatedPage = (int)Number(e, "page");
                }
                com.AddChild(child);
            }
        }

        static GObject CreateChild(UIPackage pkg, XElement e)
        {
            switch (e.Name.LocalName)
            {
                case "image": return new GImage();
                case "graph": return new GGraph();
                case "text": return new GTextField();
                case "loader": return new GLoader();
                case "movieclip": return new GMovieClip();
                case "group": return new GGroup();
                case "button": return new GButton();
                case "slider": return new GSlider();
                case "list":
                    GList list = new GList();
                    for (int i = 0; i < (int)Number(e, "count"); i++) list.AddChild(pkg.CreateById((string)e.Attribute("item")));
                    return list;
                case "component":
                    string src = (string)e.Attribute("src");
                    return src == null ? new GComponent() : pkg.CreateById(src);
                default: throw new Exception("unknown element " + e.Name.LocalName);
            }
        }
    }
}
