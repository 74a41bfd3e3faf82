/*
 * Typed wrapper for the UIDoggame component "unclezaoxingthree": CreateInstance builds it, and
 * ConstructFromXML then stores its first child image and first transition.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_unclezaoxingthree : GComponent
    {
        public GImage m_n217;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgridcwd2nw";

        public static UI_unclezaoxingthree CreateInstance()
        {
            return (UI_unclezaoxingthree)UIPackage.CreateObject("UIDoggame", "unclezaoxingthree");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // The base call above must come first, because it creates the child that this cast
            // reads.
            m_n217 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
