/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Wrapper for "anniu"; m_selected is the first transition in the package item.
    /// </summary>
    public class UI_anniu : GComponent
    {
        public GImage m_n73;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgrglu0d1z9";

        public static UI_anniu CreateInstance()
        {
            return (UI_anniu)UIPackage.CreateObject("UIDoggame", "anniu");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n73 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
