/*
 * Wraps the Slider2 slider, caching two images and a UI_Slider2_grip. Unlike UI_Slider1, its bar
 * child is a plain image rather than a custom component.
 */
namespace UIDoggame
{
    public class UI_Slider2 : FairyGUI.GSlider
    {
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_bar;
        public UI_Slider2_grip m_grip;
        public const string URL = "ui://nttwkbgrdrcld2b5";

        public UI_Slider2()
        {
        }

        public static UI_Slider2 CreateInstance()
        {
            return (UI_Slider2)FairyGUI.UIPackage.CreateObject("UIDoggame", "Slider2");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            m_bar = (FairyGUI.GImage)GetChildAt(1);
            // The cast throws InvalidCastException if the child at this index has another type.
            m_grip = (UI_Slider2_grip)GetChildAt(2);
        }
    }
}
