/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Wrapper for "boyguanzhong": one image and its m_selected transition.
    /// </summary>
    public class UI_boyguanzhong : GComponent
    {
        public GImage m_n127;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgri2ord22y";

        public static UI_boyguanzhong CreateInstance()
        {
            return (UI_boyguanzhong)UIPackage.CreateObject("UIDoggame", "boyguanzhong");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n127 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
