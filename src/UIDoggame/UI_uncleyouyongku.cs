/*
 * Typed wrapper for the UIDoggame component "uncleyouyongku": CreateInstance builds it by name,
 * and ConstructFromXML then caches its image child and first transition.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_uncleyouyongku : GComponent
    {
        public GImage m_n150;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgridcwd2oe";

        public static UI_uncleyouyongku CreateInstance()
        {
            return (UI_uncleyouyongku)UIPackage.CreateObject("UIDoggame", "uncleyouyongku");
        }

        public override void ConstructFromXML(XML xml)
        {
            // The base call must run first, because the fields below are read by index from what
            // it builds.
            base.ConstructFromXML(xml);

            m_n150 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
