/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Gives typed access to the BackGround3 component: two sets of three images, each set followed
    /// by its group, plus one controller and one transition, all bound by index.
    /// </summary>
    public class UI_BackGround3 : GComponent
    {
        public Controller m_c1;
        public GImage m_n11;
        public GImage m_n12;
        public GImage m_n13;
        public GGroup m_n16;
        public GImage m_n7;
        public GImage m_n8;
        public GImage m_n9;
        public GGroup m_n18;
        public Transition m_t0;
        public const string URL = "ui://nttwkbgrbhj8d1gg";

        public static UI_BackGround3 CreateInstance()
        {
            return (UI_BackGround3)UIPackage.CreateObject("UIDoggame", "BackGround3");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Controllers and transitions are numbered separately from children, so index 0 here
            // and in GetTransitionAt below refer to different lists.
            m_c1 = GetControllerAt(0);
            m_n11 = (GImage)GetChildAt(0);
            m_n12 = (GImage)GetChildAt(1);
            m_n13 = (GImage)GetChildAt(2);
            m_n16 = (GGroup)GetChildAt(3);
            // The second set starts at child 4 because children 0 to 3 are the first three images
            // and their group; inserting a child earlier shifts every later binding.
            m_n7 = (GImage)GetChildAt(4);
            m_n8 = (GImage)GetChildAt(5);
            m_n9 = (GImage)GetChildAt(6);
            m_n18 = (GGroup)GetChildAt(7);
            m_t0 = GetTransitionAt(0);
        }
    }
}
