/*
 * Wraps the boystand1 item in the same way as boystand: the base class builds it from XML, then
 * the image at child index 0 and the transition at index 0 are stored for callers.
 */
using System;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UIDoggame
{
    public class UI_boystand1 : GComponent
    {
        public GImage m_n114;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgrdrcld2a6";

        public static UI_boystand1 CreateInstance()
        {
            return (UI_boystand1)UIPackage.CreateObject("UIDoggame", "boystand1");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n114 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
