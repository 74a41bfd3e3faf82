/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Gives typed access to the BackGround6 component: three images and a group, plus the first
    /// controller and the first transition of the component.
    /// </summary>
    public class UI_BackGround6 : GComponent
    {
        public Controller m_c1;
        public GImage m_n7;
        public GImage m_n8;
        public GImage m_n9;
        public GGroup m_n18;
        public Transition m_t0;
        public const string URL = "ui://nttwkbgropocd2cd";

        public static UI_BackGround6 CreateInstance()
        {
            return (UI_BackGround6)UIPackage.CreateObject("UIDoggame", "BackGround6");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Controller and transition lists are indexed apart from the child list, so each of
            // them starts again at index 0.
            m_c1 = GetControllerAt(0);
            m_n7 = (GImage)GetChildAt(0);
            m_n8 = (GImage)GetChildAt(1);
            m_n9 = (GImage)GetChildAt(2);
            // The group is child 3, after the three images; reordering children in the editor
            // without regenerating makes this cast throw.
            m_n18 = (GGroup)GetChildAt(3);
            m_t0 = GetTransitionAt(0);
        }
    }
}
