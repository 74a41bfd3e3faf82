/*
 * Typed wrapper for the UIDoggame component "uncleover", which binds only one image child and no
 * transition; CreateInstance builds it by name.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_uncleover : GComponent
    {
        public GImage m_n149;
        public const string URL = "ui://nttwkbgri8tld336";

        public static UI_uncleover CreateInstance()
        {
            return (UI_uncleover)UIPackage.CreateObject("UIDoggame", "uncleover");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // This runs after the base call, which creates the child list that GetChildAt reads.
            m_n149 = (GImage)GetChildAt(0);
        }
    }
}
