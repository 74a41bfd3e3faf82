/*
 * Wraps the readyrun component, caching two images and a movie clip by child index after base
 * construction.
 */
namespace UIDoggame
{
    public class UI_readyrun : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n171;
        public FairyGUI.GImage m_n172;
        public FairyGUI.GMovieClip m_n173;
        public const string URL = "ui://nttwkbgrdrcld2bk";

        public UI_readyrun()
        {
        }

        public static UI_readyrun CreateInstance()
        {
            return (UI_readyrun)FairyGUI.UIPackage.CreateObject("UIDoggame", "readyrun");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n171 = (FairyGUI.GImage)GetChildAt(0);
            m_n172 = (FairyGUI.GImage)GetChildAt(1);
            // A movie clip sits at index 2 after the two images, and moving it or changing its
            // type breaks this cast and the two before it.
            m_n173 = (FairyGUI.GMovieClip)GetChildAt(2);
        }
    }
}
