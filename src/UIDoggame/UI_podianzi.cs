/*
 * Wraps the podianzi component, caching its image and its first transition once base construction
 * has finished.
 */
namespace UIDoggame
{
    public class UI_podianzi : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n110;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgri2ord218";

        public UI_podianzi()
        {
        }

        public static UI_podianzi CreateInstance()
        {
            return (UI_podianzi)FairyGUI.UIPackage.CreateObject("UIDoggame", "podianzi");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            // This must run before the lookups, because GetChildAt and GetTransitionAt find
            // nothing until the base has built the children and transitions.
            base.ConstructFromXML(xml);

            m_n110 = (FairyGUI.GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
