/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Wrapper for "bianxiaogu", holding one image at child index 0.
    /// </summary>
    public class UI_bianxiaogu : GComponent
    {
        public GImage m_n137;
        public const string URL = "ui://nttwkbgrdrcld2be";

        public static UI_bianxiaogu CreateInstance()
        {
            return (UI_bianxiaogu)UIPackage.CreateObject("UIDoggame", "bianxiaogu");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n137 = (GImage)GetChildAt(0);
        }
    }
}
