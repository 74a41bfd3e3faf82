/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Gives typed access to the BackGround9 component: three images and one group, held as fields
    /// after FairyGUI builds it.
    /// </summary>
    public class UI_BackGround9 : GComponent
    {
        public GImage m_n13;
        public GImage m_n14;
        public GImage m_n15;
        public GGroup m_n10;
        public const string URL = "ui://nttwkbgrs3utd31o";

        public static UI_BackGround9 CreateInstance()
        {
            return (UI_BackGround9)UIPackage.CreateObject("UIDoggame", "BackGround9");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // The images are children 0 to 2 and the group is child 3; the field numbers do not
            // follow the indexes, so rely on position rather than name.
            m_n13 = (GImage)GetChildAt(0);
            m_n14 = (GImage)GetChildAt(1);
            m_n15 = (GImage)GetChildAt(2);
            m_n10 = (GGroup)GetChildAt(3);
        }
    }
}
