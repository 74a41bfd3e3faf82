/*
 * Wraps the taiyang component, caching its image and first transition after the base component has
 * built them from XML.
 */
namespace UIDoggame
{
    public class UI_taiyang : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n125;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgri2ord22x";

        public UI_taiyang()
        {
        }

        public static UI_taiyang CreateInstance()
        {
            return (UI_taiyang)FairyGUI.UIPackage.CreateObject("UIDoggame", "taiyang");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n125 = (FairyGUI.GImage)GetChildAt(0);
            // A transition must exist at index 0 of the transition list; this line only stores it
            // and does not play it.
            m_selected = GetTransitionAt(0);
        }
    }
}
