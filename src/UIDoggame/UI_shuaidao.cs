/*
 * Wraps the shuaidao component, caching its two images by child index after base construction.
 */
namespace UIDoggame
{
    public class UI_shuaidao : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n178;
        public FairyGUI.GImage m_n180;
        public const string URL = "ui://nttwkbgrdrcld2bu";

        public UI_shuaidao()
        {
        }

        public static UI_shuaidao CreateInstance()
        {
            return (UI_shuaidao)FairyGUI.UIPackage.CreateObject("UIDoggame", "shuaidao");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n178 = (FairyGUI.GImage)GetChildAt(0);
            // The second child must also be a GImage; a different type at index 1 throws an
            // exception here.
            m_n180 = (FairyGUI.GImage)GetChildAt(1);
        }
    }
}
