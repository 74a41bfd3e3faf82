/*
 * Typed wrapper for the UIDoggame component "unclezaoxingone": CreateInstance builds it by name,
 * and ConstructFromXML binds child 0 and transition 0.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_unclezaoxingone : GComponent
    {
        public GImage m_n215;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgridcwd2nu";

        public static UI_unclezaoxingone CreateInstance()
        {
            return (UI_unclezaoxingone)UIPackage.CreateObject("UIDoggame", "unclezaoxingone");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // These index lookups need the child and transition lists that the base call has just
            // built.
            m_n215 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
