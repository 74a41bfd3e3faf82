/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Gives typed access to the BackGround4 component, with three images and a group bound as
    /// fields on construction.
    /// </summary>
    public class UI_BackGround4 : GComponent
    {
        public GImage m_n3;
        public GImage m_n4;
        public GImage m_n5;
        public GGroup m_n6;
        public const string URL = "ui://nttwkbgridcwd2cy";

        public static UI_BackGround4 CreateInstance()
        {
            return (UI_BackGround4)UIPackage.CreateObject("UIDoggame", "BackGround4");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Bound by display-list position: children 0 to 2 must be images and child 3 a group,
            // or the casts throw.
            m_n3 = (GImage)GetChildAt(0);
            m_n4 = (GImage)GetChildAt(1);
            m_n5 = (GImage)GetChildAt(2);
            m_n6 = (GGroup)GetChildAt(3);
        }
    }
}
