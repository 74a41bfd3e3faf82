/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Wrapper for "bananapi", holding one image at child index 0.
    /// </summary>
    public class UI_bananapi : GComponent
    {
        public GImage m_n217;
        public const string URL = "ui://nttwkbgrveqwd2wz";

        public static UI_bananapi CreateInstance()
        {
            return (UI_bananapi)UIPackage.CreateObject("UIDoggame", "bananapi");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n217 = (GImage)GetChildAt(0);
        }
    }
}
