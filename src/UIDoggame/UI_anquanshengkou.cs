/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Wrapper for "anquanshengkou", holding one image at child index 0.
    /// </summary>
    public class UI_anquanshengkou : GComponent
    {
        public GImage m_n166;
        public const string URL = "ui://nttwkbgrlcjjd324";

        public static UI_anquanshengkou CreateInstance()
        {
            return (UI_anquanshengkou)UIPackage.CreateObject("UIDoggame", "anquanshengkou");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n166 = (GImage)GetChildAt(0);
        }
    }
}
