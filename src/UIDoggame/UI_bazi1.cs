/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Wrapper for "bazi1", holding one image at child index 0.
    /// </summary>
    public class UI_bazi1 : GComponent
    {
        public GImage m_n109;
        public const string URL = "ui://nttwkbgrdrcld2a3";

        public static UI_bazi1 CreateInstance()
        {
            return (UI_bazi1)UIPackage.CreateObject("UIDoggame", "bazi1");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n109 = (GImage)GetChildAt(0);
        }
    }
}
