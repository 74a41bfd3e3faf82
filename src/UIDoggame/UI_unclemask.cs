/*
 * Typed wrapper for the UIDoggame component "unclemask": its first child is read as a movie clip,
 * and its first transition is kept in m_selected.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_unclemask : GComponent
    {
        public GMovieClip m_n179;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgrlcjjd325";

        public static UI_unclemask CreateInstance()
        {
            return (UI_unclemask)UIPackage.CreateObject("UIDoggame", "unclemask");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // This child is cast to GMovieClip, not GImage, so the component's child 0 must be a
            // movie clip.
            m_n179 = (GMovieClip)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
