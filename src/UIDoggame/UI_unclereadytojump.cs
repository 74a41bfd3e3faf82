/*
 * Typed wrapper for the UIDoggame component "unclereadytojump": CreateInstance casts the object
 * built from the package, and ConstructFromXML caches its image and transition.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_unclereadytojump : GComponent
    {
        public GImage m_n145;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgridcwd2od";

        public static UI_unclereadytojump CreateInstance()
        {
            // The cast throws if the package returns a different type for this name.
            return (UI_unclereadytojump)UIPackage.CreateObject("UIDoggame", "unclereadytojump");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n145 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
