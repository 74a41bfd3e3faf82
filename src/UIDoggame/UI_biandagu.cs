/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Wrapper for "biandagu", holding one image at child index 0.
    /// </summary>
    public class UI_biandagu : GComponent
    {
        public GImage m_n107;
        public const string URL = "ui://nttwkbgri2ord20q";

        public static UI_biandagu CreateInstance()
        {
            return (UI_biandagu)UIPackage.CreateObject("UIDoggame", "biandagu");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n107 = (GImage)GetChildAt(0);
        }
    }
}
