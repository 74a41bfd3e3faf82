/*
 * Typed wrapper for the UIDoggame component "xiangjiaopi": CreateInstance builds it by name, and
 * ConstructFromXML caches its image child and first transition.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_xiangjiaopi : GComponent
    {
        public GImage m_n155;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgrdrcld2bq";

        public static UI_xiangjiaopi CreateInstance()
        {
            return (UI_xiangjiaopi)UIPackage.CreateObject("UIDoggame", "xiangjiaopi");
        }

        public override void ConstructFromXML(XML xml)
        {
            // This base call must come first, because it builds the children and transitions that
            // are read by index below.
            base.ConstructFromXML(xml);

            m_n155 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
