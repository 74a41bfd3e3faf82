/*
 * Wraps the boystand item in a GComponent subclass; ConstructFromXML lets the base class build
 * children and transitions first, then keeps the image at child index 0 and the first transition.
 */
using System;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UIDoggame
{
    public class UI_boystand : GComponent
    {
        public GImage m_n117;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgri2ord217";

        public static UI_boystand CreateInstance()
        {
            return (UI_boystand)UIPackage.CreateObject("UIDoggame", "boystand");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n117 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
