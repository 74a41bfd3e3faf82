/*
 * Binds the boyscared item as a GComponent; after the base class builds it from XML, the movie
 * clip at child index 0 and the transition at index 0 are cached in fields.
 */
using System;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UIDoggame
{
    public class UI_boyscared : GComponent
    {
        public GMovieClip m_n100;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgropocd2cw";

        public static UI_boyscared CreateInstance()
        {
            return (UI_boyscared)UIPackage.CreateObject("UIDoggame", "boyscared");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n100 = (GMovieClip)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
