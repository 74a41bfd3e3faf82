/*
 * Wraps the mugun component, caching its only image and its first transition once the base
 * component has built both from XML.
 */
namespace UIDoggame
{
    public class UI_mugun : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n164;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrdrcld2bw";

        public UI_mugun()
        {
        }

        public static UI_mugun CreateInstance()
        {
            return (UI_mugun)FairyGUI.UIPackage.CreateObject("UIDoggame", "mugun");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n164 = (FairyGUI.GImage)GetChildAt(0);
            // This only stores the transition; starting or stopping it is left to the code that
            // uses it.
            m_selected = GetTransitionAt(0);
        }
    }
}
