/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Wrapper for "battery", holding one image at child index 0.
    /// </summary>
    public class UI_battery : GComponent
    {
        public GImage m_n110;
        public const string URL = "ui://nttwkbgrveqwd2w6";

        public static UI_battery CreateInstance()
        {
            return (UI_battery)UIPackage.CreateObject("UIDoggame", "battery");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n110 = (GImage)GetChildAt(0);
        }
    }
}
