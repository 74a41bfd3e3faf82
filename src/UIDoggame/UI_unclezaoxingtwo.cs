/*
 * Typed wrapper for the UIDoggame component "unclezaoxingtwo": CreateInstance builds it by name,
 * and ConstructFromXML caches child 0 and transition 0.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_unclezaoxingtwo : GComponent
    {
        public GImage m_n216;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgridcwd2nv";

        public static UI_unclezaoxingtwo CreateInstance()
        {
            return (UI_unclezaoxingtwo)UIPackage.CreateObject("UIDoggame", "unclezaoxingtwo");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // The explicit cast throws InvalidCastException if the child at index 0 is not a
            // GImage.
            m_n216 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
