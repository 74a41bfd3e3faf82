/*
 * Wraps the redchair component, caching its image and first transition once the base component has
 * built them.
 */
namespace UIDoggame
{
    public class UI_redchair : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n194;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgridcwd2dk";

        public UI_redchair()
        {
        }

        public static UI_redchair CreateInstance()
        {
            return (UI_redchair)FairyGUI.UIPackage.CreateObject("UIDoggame", "redchair");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n194 = (FairyGUI.GImage)GetChildAt(0);
            // Transitions are indexed apart from children, so a first transition is required here
            // even though the image also uses index 0.
            m_selected = GetTransitionAt(0);
        }
    }
}
