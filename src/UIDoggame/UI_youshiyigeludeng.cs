/*
 * Typed wrapper for the UIDoggame component "youshiyigeludeng": ConstructFromXML binds its first
 * two children as images and its first transition, after the base call has built them.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_youshiyigeludeng : GComponent
    {
        public GImage m_n112;
        public GImage m_n113;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgrveqwd2w7";

        public static UI_youshiyigeludeng CreateInstance()
        {
            return (UI_youshiyigeludeng)UIPackage.CreateObject("UIDoggame", "youshiyigeludeng");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Both children are bound by position, so their order in the component decides which
            // image each field holds, and the casts throw if either child is not a GImage.
            m_n112 = (GImage)GetChildAt(0);
            m_n113 = (GImage)GetChildAt(1);
            m_selected = GetTransitionAt(0);
        }
    }
}
