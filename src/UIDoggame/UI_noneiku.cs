/*
 * Wraps the noneiku component, caching its two images by child index after base construction.
 */
namespace UIDoggame
{
    public class UI_noneiku : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n155;
        public FairyGUI.GImage m_n156;
        public const string URL = "ui://nttwkbgridcwd2oc";

        public UI_noneiku()
        {
        }

        public static UI_noneiku CreateInstance()
        {
            return (UI_noneiku)FairyGUI.UIPackage.CreateObject("UIDoggame", "noneiku");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n155 = (FairyGUI.GImage)GetChildAt(0);
            // Index 1 is the second child in editor order, and it must be a GImage or the cast
            // throws an exception.
            m_n156 = (FairyGUI.GImage)GetChildAt(1);
        }
    }
}
