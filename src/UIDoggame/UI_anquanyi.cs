/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Wrapper for "anquanyi", holding one image at child index 0.
    /// </summary>
    public class UI_anquanyi : GComponent
    {
        public GImage m_n151;
        public const string URL = "ui://nttwkbgrs3utd31x";

        public static UI_anquanyi CreateInstance()
        {
            return (UI_anquanyi)UIPackage.CreateObject("UIDoggame", "anquanyi");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n151 = (GImage)GetChildAt(0);
        }
    }
}
