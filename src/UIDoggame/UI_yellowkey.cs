/*
 * Typed wrapper for the UIDoggame component "yellowkey", which binds a single image child and no
 * transition; CreateInstance builds it by name.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_yellowkey : GComponent
    {
        public GImage m_n212;
        public const string URL = "ui://nttwkbgridcwd2dm";

        public static UI_yellowkey CreateInstance()
        {
            return (UI_yellowkey)UIPackage.CreateObject("UIDoggame", "yellowkey");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // This index lookup depends on the child list that the base call has just built.
            m_n212 = (GImage)GetChildAt(0);
        }
    }
}
