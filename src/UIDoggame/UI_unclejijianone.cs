/*
 * Typed wrapper for the UIDoggame component "unclejijianone": CreateInstance builds it by package
 * and component name, and ConstructFromXML then stores child 0 and transition 0.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_unclejijianone : GComponent
    {
        public GImage m_n126;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgrxefnd32o";

        public static UI_unclejijianone CreateInstance()
        {
            return (UI_unclejijianone)UIPackage.CreateObject("UIDoggame", "unclejijianone");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // The explicit cast throws InvalidCastException if child 0 is not a GImage.
            m_n126 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
