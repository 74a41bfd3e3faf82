/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Wrapper for "bengchuang": one image and its m_selected transition.
    /// </summary>
    public class UI_bengchuang : GComponent
    {
        public GImage m_n173;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgrveqwd2w9";

        public static UI_bengchuang CreateInstance()
        {
            return (UI_bengchuang)UIPackage.CreateObject("UIDoggame", "bengchuang");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n173 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
