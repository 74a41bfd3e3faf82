/*
 * Typed wrapper for the UIDoggame component "yongku2", which binds one image child and no
 * transition; CreateInstance builds it by name.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_yongku2 : GComponent
    {
        public GImage m_n140;
        public const string URL = "ui://nttwkbgridcwd2o9";

        public static UI_yongku2 CreateInstance()
        {
            return (UI_yongku2)UIPackage.CreateObject("UIDoggame", "yongku2");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // This index lookup needs the child list that the base call has just built.
            m_n140 = (GImage)GetChildAt(0);
        }
    }
}
