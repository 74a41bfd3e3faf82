/*
 * Typed wrapper for the UIDoggame component "yongbubang": CreateInstance builds it, and
 * ConstructFromXML binds its first child to the field m_yongmubang.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_yongbubang : GComponent
    {
        public GImage m_yongmubang;
        public const string URL = "ui://nttwkbgri8tld33d";

        public static UI_yongbubang CreateInstance()
        {
            return (UI_yongbubang)UIPackage.CreateObject("UIDoggame", "yongbubang");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // The field name differs from the class name, but the binding here depends only on
            // index 0.
            m_yongmubang = (GImage)GetChildAt(0);
        }
    }
}
