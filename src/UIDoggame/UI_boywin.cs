/*
 * Binds the boywin item as a GComponent and, once the base class has built it from XML, caches
 * four children by display index: images at 0 and 1, and movie clips at 2 and 3.
 */
using System;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UIDoggame
{
    public class UI_boywin : GComponent
    {
        public GImage m_n177;
        public GImage m_n176;
        public GMovieClip m_n178;
        public GMovieClip m_n179;
        public const string URL = "ui://nttwkbgrdrcld2bt";

        public static UI_boywin CreateInstance()
        {
            return (UI_boywin)UIPackage.CreateObject("UIDoggame", "boywin");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n177 = (GImage)GetChildAt(0);
            m_n176 = (GImage)GetChildAt(1);
            m_n178 = (GMovieClip)GetChildAt(2);
            m_n179 = (GMovieClip)GetChildAt(3);
        }
    }
}
