/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Gives typed access to the backscene button. Because it derives from GButton, FairyGUI treats
    /// it as a button, and its first controller and four children become fields.
    /// </summary>
    public class UI_backscene : GButton
    {
        public Controller m_button;
        public GGraph m_n0;
        public GGraph m_n1;
        public GGraph m_n2;
        public GImage m_n3;
        public const string URL = "ui://nttwkbgrr1nyd33t";

        public static UI_backscene CreateInstance()
        {
            return (UI_backscene)UIPackage.CreateObject("UIDoggame", "backscene");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // GButton switches its visual states through a controller named button; this field
            // binds the component's first controller for that role.
            m_button = GetControllerAt(0);
            // Three graphs come first and the image is child 3; the casts throw if the editor
            // order changes without regenerating.
            m_n0 = (GGraph)GetChildAt(0);
            m_n1 = (GGraph)GetChildAt(1);
            m_n2 = (GGraph)GetChildAt(2);
            m_n3 = (GImage)GetChildAt(3);
        }
    }
}
