/*
 * Wraps the rabbitgirl component, caching its single image and its first transition after the base
 * component has built them from XML.
 */
namespace UIDoggame
{
    public class UI_rabbitgirl : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n189;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrveqwd2wa";

        public UI_rabbitgirl()
        {
        }

        public static UI_rabbitgirl CreateInstance()
        {
            return (UI_rabbitgirl)FairyGUI.UIPackage.CreateObject("UIDoggame", "rabbitgirl");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n189 = (FairyGUI.GImage)GetChildAt(0);
            // This only keeps the transition; playing it is up to the code that holds this
            // component.
            m_selected = GetTransitionAt(0);
        }
    }
}
