/*
 * Typed wrapper for the UIDoggame component "yao1": CreateInstance builds it, and ConstructFromXML
 * caches its first child as an image.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_yao1 : GComponent
    {
        public GImage m_n90;
        public const string URL = "ui://nttwkbgrf7oud1zl";

        public static UI_yao1 CreateInstance()
        {
            return (UI_yao1)UIPackage.CreateObject("UIDoggame", "yao1");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // This runs after the base call, which creates the child list.
            m_n90 = (GImage)GetChildAt(0);
        }
    }
}
