/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Wrapper for "boyhuabing": one image and its m_selected transition.
    /// </summary>
    public class UI_boyhuabing : GComponent
    {
        public GImage m_n137;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgri2ord231";

        public static UI_boyhuabing CreateInstance()
        {
            return (UI_boyhuabing)UIPackage.CreateObject("UIDoggame", "boyhuabing");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n137 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
