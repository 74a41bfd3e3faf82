/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Wrapper for "bangqiuboy": one image and its m_selected transition.
    /// </summary>
    public class UI_bangqiuboy : GComponent
    {
        public GImage m_n256;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgrlcjjd32c";

        public static UI_bangqiuboy CreateInstance()
        {
            return (UI_bangqiuboy)UIPackage.CreateObject("UIDoggame", "bangqiuboy");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n256 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
