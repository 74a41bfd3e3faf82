/*
 * Wraps the Slider1_grip button, which UI_Slider1 holds as its grip, and caches its first
 * controller and its image once the base button is built.
 */
namespace UIDoggame
{
    public class UI_Slider1_grip : FairyGUI.GButton
    {
        public FairyGUI.Controller m_button;
        public FairyGUI.GImage m_n0;
        public const string URL = "ui://nttwkbgrqrdkd14r";

        public UI_Slider1_grip()
        {
        }

        public static UI_Slider1_grip CreateInstance()
        {
            return (UI_Slider1_grip)FairyGUI.UIPackage.CreateObject("UIDoggame", "Slider1_grip");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // Controllers are kept in a list separate from the children, so each list uses its own
            // index 0.
            m_button = GetControllerAt(0);
            m_n0 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
