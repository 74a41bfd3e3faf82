/*
 * Typed wrapper for the UIDoggame component "unclesit": CreateInstance builds it by name, and
 * ConstructFromXML caches child 0 and transition 0.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_unclesit : GComponent
    {
        public GImage m_n202;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgridcwd2di";

        public static UI_unclesit CreateInstance()
        {
            return (UI_unclesit)UIPackage.CreateObject("UIDoggame", "unclesit");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // These index lookups depend on the child list that the base call has just built.
            m_n202 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
