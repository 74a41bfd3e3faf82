/*
 * Wraps the Slider1 slider from the UIDoggame package. After the base slider is built from XML, it
 * caches the slider's background image, its UI_bar_yinliang bar and its UI_Slider1_grip.
 */
namespace UIDoggame
{
    public class UI_Slider1 : FairyGUI.GSlider
    {
        public FairyGUI.GImage m_n0;
        public UI_bar_yinliang m_bar;
        public UI_Slider1_grip m_grip;
        public const string URL = "ui://nttwkbgrqrdkd14s";

        public UI_Slider1()
        {
        }

        public static UI_Slider1 CreateInstance()
        {
            return (UI_Slider1)FairyGUI.UIPackage.CreateObject("UIDoggame", "Slider1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            // This call must come first, because the children exist only after the base has built
            // them.
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            m_bar = (UI_bar_yinliang)GetChildAt(1);
            m_grip = (UI_Slider1_grip)GetChildAt(2);
        }
    }
}
