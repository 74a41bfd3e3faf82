/*
 * Typed wrapper for the UIDoggame component "yongku", which binds one image child and no
 * transition; CreateInstance builds it by name.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_yongku : GComponent
    {
        public GImage m_n124;
        public const string URL = "ui://nttwkbgridcwd2o7";

        public static UI_yongku CreateInstance()
        {
            return (UI_yongku)UIPackage.CreateObject("UIDoggame", "yongku");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // The explicit cast throws InvalidCastException if child 0 is not a GImage.
            m_n124 = (GImage)GetChildAt(0);
        }
    }
}
