/*
 * Typed wrapper for the UIDoggame component "unclezaoxingsix": it caches its first image child,
 * but stores its first transition in m_t0 rather than m_selected.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_unclezaoxingsix : GComponent
    {
        public GImage m_n220;
        public Transition m_t0;
        public const string URL = "ui://nttwkbgridcwd2nz";

        public static UI_unclezaoxingsix CreateInstance()
        {
            return (UI_unclezaoxingsix)UIPackage.CreateObject("UIDoggame", "unclezaoxingsix");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n220 = (GImage)GetChildAt(0);
            // Code that uses this class reaches the transition through m_t0, since this class has
            // no m_selected field.
            m_t0 = GetTransitionAt(0);
        }
    }
}
