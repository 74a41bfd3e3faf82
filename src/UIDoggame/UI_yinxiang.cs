/*
 * Typed wrapper for the UIDoggame component "yinxiang": CreateInstance builds it, and
 * ConstructFromXML caches child 0 as an image and transition 0.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_yinxiang : GComponent
    {
        public GImage m_n106;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgropocd2cu";

        public static UI_yinxiang CreateInstance()
        {
            return (UI_yinxiang)UIPackage.CreateObject("UIDoggame", "yinxiang");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n106 = (GImage)GetChildAt(0);
            // The transition is looked up by position, not by the name m_selected.
            m_selected = GetTransitionAt(0);
        }
    }
}
