/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Gives typed access to the BackGround10 component, holding three images and a group as fields
    /// after construction.
    /// </summary>
    public class UI_BackGround10 : GComponent
    {
        public GImage m_n7;
        public GImage m_n8;
        public GImage m_n9;
        public GGroup m_n10;
        public const string URL = "ui://nttwkbgrxefnd32l";

        public static UI_BackGround10 CreateInstance()
        {
            // The cast works only if this class is registered as the extension for the
            // BackGround10 item; otherwise a plain GComponent comes back and the cast throws.
            return (UI_BackGround10)UIPackage.CreateObject("UIDoggame", "BackGround10");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Children 0 to 2 must be images and child 3 a group, or these casts throw.
            m_n7 = (GImage)GetChildAt(0);
            m_n8 = (GImage)GetChildAt(1);
            m_n9 = (GImage)GetChildAt(2);
            m_n10 = (GGroup)GetChildAt(3);
        }
    }
}
