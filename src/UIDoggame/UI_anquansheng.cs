/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Wrapper for "anquansheng"; both images are taken by position, so their order matters.
    /// </summary>
    public class UI_anquansheng : GComponent
    {
        public GImage m_n165;
        public GImage m_n152;
        public const string URL = "ui://nttwkbgrs3utd31p";

        public static UI_anquansheng CreateInstance()
        {
            return (UI_anquansheng)UIPackage.CreateObject("UIDoggame", "anquansheng");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n165 = (GImage)GetChildAt(0);
            m_n152 = (GImage)GetChildAt(1);
        }
    }
}
