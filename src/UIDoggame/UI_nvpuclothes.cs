/*
 * Wraps the nvpuclothes component and caches its single image after the base component is built.
 */
namespace UIDoggame
{
    public class UI_nvpuclothes : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n177;
        public const string URL = "ui://nttwkbgrveqwd2wb";

        public UI_nvpuclothes()
        {
        }

        public static UI_nvpuclothes CreateInstance()
        {
            return (UI_nvpuclothes)FairyGUI.UIPackage.CreateObject("UIDoggame", "nvpuclothes");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n177 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
