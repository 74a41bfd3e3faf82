/*
 * Wraps the sistersit component, caching its image and its first transition once the base
 * component has built them from XML.
 */
namespace UIDoggame
{
    public class UI_sistersit : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n102;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrf7oud20b";

        public UI_sistersit()
        {
        }

        public static UI_sistersit CreateInstance()
        {
            return (UI_sistersit)FairyGUI.UIPackage.CreateObject("UIDoggame", "sistersit");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n102 = (FairyGUI.GImage)GetChildAt(0);
            // This only looks the transition up; when it runs is decided by the code that uses the
            // component.
            m_selected = GetTransitionAt(0);
        }
    }
}
