/*
 * Typed wrapper for the UIDoggame component "uncleqiqiu": CreateInstance builds it, and
 * ConstructFromXML then caches child 0 as an image and transition 0.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_uncleqiqiu : GComponent
    {
        public GImage m_n127;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgrs3utd30u";

        public static UI_uncleqiqiu CreateInstance()
        {
            return (UI_uncleqiqiu)UIPackage.CreateObject("UIDoggame", "uncleqiqiu");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n127 = (GImage)GetChildAt(0);
            // The transition is taken by its position in the component's list, not by the name
            // m_selected.
            m_selected = GetTransitionAt(0);
        }
    }
}
