/*
 * Wraps the Slider2_grip button, which UI_Slider2 holds as its grip. After the base button is
 * built from XML, it takes the button's first controller and its two images.
 */
namespace UIDoggame
{
    public class UI_Slider2_grip : FairyGUI.GButton
    {
        public FairyGUI.Controller m_button;
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public const string URL = "ui://nttwkbgrdrcld2b4";

        public UI_Slider2_grip()
        {
        }

        public static UI_Slider2_grip CreateInstance()
        {
            return (UI_Slider2_grip)FairyGUI.UIPackage.CreateObject("UIDoggame", "Slider2_grip");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // This is read after the base call, because no controllers exist before it runs.
            m_button = GetControllerAt(0);
            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            m_n1 = (FairyGUI.GImage)GetChildAt(1);
        }
    }
}
