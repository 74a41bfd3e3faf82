/*
 * Typed wrapper for the UIDoggame component "yao2": CreateInstance builds it, and ConstructFromXML
 * caches its first child as an image.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_yao2 : GComponent
    {
        public GImage m_n91;
        public const string URL = "ui://nttwkbgrf7oud1zm";

        public static UI_yao2 CreateInstance()
        {
            return (UI_yao2)UIPackage.CreateObject("UIDoggame", "yao2");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // The explicit cast throws if child 0 is not a GImage.
            m_n91 = (GImage)GetChildAt(0);
        }
    }
}
