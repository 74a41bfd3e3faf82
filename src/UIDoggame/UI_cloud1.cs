/*
 * Binds the cloud1 item as a GComponent; once the base class has built it from XML, the image at
 * child index 0 and the first transition are cached, so callers need not look them up.
 */
using System;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UIDoggame
{
    public class UI_cloud1 : GComponent
    {
        public GImage m_n155;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgrs3utd31v";

        public static UI_cloud1 CreateInstance()
        {
            return (UI_cloud1)UIPackage.CreateObject("UIDoggame", "cloud1");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n155 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
