/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Wrapper for "banana1", holding one image at child index 0.
    /// </summary>
    public class UI_banana1 : GComponent
    {
        public GImage m_n216;
        public const string URL = "ui://nttwkbgrveqwd2wy";

        public static UI_banana1 CreateInstance()
        {
            return (UI_banana1)UIPackage.CreateObject("UIDoggame", "banana1");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n216 = (GImage)GetChildAt(0);
        }
    }
}
