/*
 * Binds the boysit1 item as a GComponent, caching the image at child index 0 and the transition at
 * index 0 once the base class has constructed the component from XML.
 */
using System;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UIDoggame
{
    public class UI_boysit1 : GComponent
    {
        public GImage m_n236;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgrveqwd2wr";

        public static UI_boysit1 CreateInstance()
        {
            return (UI_boysit1)UIPackage.CreateObject("UIDoggame", "boysit1");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n236 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
