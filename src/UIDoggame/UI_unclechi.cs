/*
 * Typed wrapper for the UIDoggame component "unclechi": CreateInstance builds it through
 * UIPackage, and ConstructFromXML caches its first child image and first transition.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_unclechi : GComponent
    {
        public GImage m_n247;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgrs3utd312";

        public static UI_unclechi CreateInstance()
        {
            return (UI_unclechi)UIPackage.CreateObject("UIDoggame", "unclechi");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // These lookups by index need the children that the base call has just built.
            m_n247 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
