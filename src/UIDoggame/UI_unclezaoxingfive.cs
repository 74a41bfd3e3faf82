/*
 * Typed wrapper for the UIDoggame component "unclezaoxingfive": CreateInstance builds it, and
 * ConstructFromXML stores child 0 as an image and transition 0.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_unclezaoxingfive : GComponent
    {
        public GImage m_n219;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgridcwd2ny";

        public static UI_unclezaoxingfive CreateInstance()
        {
            return (UI_unclezaoxingfive)UIPackage.CreateObject("UIDoggame", "unclezaoxingfive");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n219 = (GImage)GetChildAt(0);
            // The transition is looked up by position, so its name in the component does not
            // matter here.
            m_selected = GetTransitionAt(0);
        }
    }
}
