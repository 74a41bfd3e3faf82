/*
 * Binds the boyrundog item as a GComponent and, after the base class builds it from XML, caches
 * three children by display index: an image at 0 and movie clips at 1 and 2.
 */
using System;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UIDoggame
{
    public class UI_boyrundog : GComponent
    {
        public GImage m_n170;
        public GMovieClip m_n168;
        public GMovieClip m_n169;
        public const string URL = "ui://nttwkbgrdrcld2bj";

        public static UI_boyrundog CreateInstance()
        {
            return (UI_boyrundog)UIPackage.CreateObject("UIDoggame", "boyrundog");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Children are found by index, not by name, so reordering them in the package breaks
            // these casts.
            m_n170 = (GImage)GetChildAt(0);
            m_n168 = (GMovieClip)GetChildAt(1);
            m_n169 = (GMovieClip)GetChildAt(2);
        }
    }
}
