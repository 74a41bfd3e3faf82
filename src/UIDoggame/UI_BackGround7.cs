/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Gives typed access to the BackGround7 component, holding three images and one group as
    /// fields after it is built.
    /// </summary>
    public class UI_BackGround7 : GComponent
    {
        public GImage m_n7;
        public GImage m_n8;
        public GImage m_n9;
        public GGroup m_n6;
        public const string URL = "ui://nttwkbgrveqwd2vr";

        public static UI_BackGround7 CreateInstance()
        {
            return (UI_BackGround7)UIPackage.CreateObject("UIDoggame", "BackGround7");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Children are bound by index, so children 0 to 2 must be images and child 3 a group,
            // or these casts throw.
            m_n7 = (GImage)GetChildAt(0);
            m_n8 = (GImage)GetChildAt(1);
            m_n9 = (GImage)GetChildAt(2);
            m_n6 = (GGroup)GetChildAt(3);
        }
    }
}
