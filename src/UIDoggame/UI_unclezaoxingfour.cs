/*
 * Typed wrapper for the UIDoggame component "unclezaoxingfour": CreateInstance builds it through
 * UIPackage, and ConstructFromXML caches its first child and first transition.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_unclezaoxingfour : GComponent
    {
        public GImage m_n218;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgridcwd2nx";

        public static UI_unclezaoxingfour CreateInstance()
        {
            return (UI_unclezaoxingfour)UIPackage.CreateObject("UIDoggame", "unclezaoxingfour");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // The explicit cast throws InvalidCastException if child 0 is not a GImage.
            m_n218 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
