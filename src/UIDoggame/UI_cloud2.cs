/*
 * Binds the cloud2 item the same way as cloud1: base construction from XML runs first, then the
 * image at child index 0 and the transition at index 0 are kept in fields.
 */
using System;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UIDoggame
{
    public class UI_cloud2 : GComponent
    {
        public GImage m_n176;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgrs3utd31w";

        public static UI_cloud2 CreateInstance()
        {
            return (UI_cloud2)UIPackage.CreateObject("UIDoggame", "cloud2");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n176 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
