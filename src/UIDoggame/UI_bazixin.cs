/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Gives typed access to the bazixin component: a controller plus two images, with the
    /// controller at index 0 of its own list.
    /// </summary>
    public class UI_bazixin : GComponent
    {
        public Controller m_c1;
        public GImage m_n119;
        public GImage m_n120;
        public const string URL = "ui://nttwkbgrggoxd33g";

        public static UI_bazixin CreateInstance()
        {
            return (UI_bazixin)UIPackage.CreateObject("UIDoggame", "bazixin");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Controllers are indexed apart from children, so this is the first controller even
            // though child 0 is an image.
            m_c1 = GetControllerAt(0);
            m_n119 = (GImage)GetChildAt(0);
            m_n120 = (GImage)GetChildAt(1);
        }
    }
}
