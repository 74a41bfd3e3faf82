/*
 * Wraps the UILoading screen, caching a graph, a UI_xianzhi, a text field and a movie clip by
 * child index once the base component is built.
 */
namespace UIDoggame
{
    public class UI_UILoading : FairyGUI.GComponent
    {
        public FairyGUI.GGraph m_n27;
        public UI_xianzhi m_xianzhi;
        public FairyGUI.GTextField m_n39;
        public FairyGUI.GMovieClip m_n40;
        public const string URL = "ui://nttwkbgrrz1yto";

        public UI_UILoading()
        {
        }

        public static UI_UILoading CreateInstance()
        {
            return (UI_UILoading)FairyGUI.UIPackage.CreateObject("UIDoggame", "UILoading");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n27 = (FairyGUI.GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n39 = (FairyGUI.GTextField)GetChildAt(2);
            // Index 3 is the last child here, and inserting a child anywhere earlier shifts every
            // index that follows it.
            m_n40 = (FairyGUI.GMovieClip)GetChildAt(3);
        }
    }
}
