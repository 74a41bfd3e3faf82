/*
 * Binds the chuizi item as a GComponent; after the base class builds it from XML, the image at
 * child index 0 is cached in m_n159.
 */
using System;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UIDoggame
{
    public class UI_chuizi : GComponent
    {
        public GImage m_n159;
        public const string URL = "ui://nttwkbgrdrcld2bl";

        public static UI_chuizi CreateInstance()
        {
            return (UI_chuizi)UIPackage.CreateObject("UIDoggame", "chuizi");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n159 = (GImage)GetChildAt(0);
        }
    }
}
