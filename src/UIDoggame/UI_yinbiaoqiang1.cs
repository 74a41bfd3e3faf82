/*
 * Typed wrapper for the UIDoggame component "yinbiaoqiang1": CreateInstance builds it through
 * UIPackage, and ConstructFromXML caches its only bound child, an image.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_yinbiaoqiang1 : GComponent
    {
        public GImage m_n282;
        public const string URL = "ui://nttwkbgrq59zd2ve";

        public static UI_yinbiaoqiang1 CreateInstance()
        {
            return (UI_yinbiaoqiang1)UIPackage.CreateObject("UIDoggame", "yinbiaoqiang1");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // The explicit cast throws InvalidCastException if the child at index 0 is not a
            // GImage.
            m_n282 = (GImage)GetChildAt(0);
        }
    }
}
