/*
 * Typed wrapper for the UIDoggame component "yanzhao", which binds one image child and no
 * transition; CreateInstance builds it by name.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_yanzhao : GComponent
    {
        public GImage m_n154;
        public const string URL = "ui://nttwkbgrs3utd31y";

        public static UI_yanzhao CreateInstance()
        {
            return (UI_yanzhao)UIPackage.CreateObject("UIDoggame", "yanzhao");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // The explicit cast throws InvalidCastException if child 0 is not a GImage.
            m_n154 = (GImage)GetChildAt(0);
        }
    }
}
