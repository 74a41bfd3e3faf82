/*
 * Wraps the ntiliTimeComp component, whose only child is a text field that is cached after
 * construction.
 */
namespace UIDoggame
{
    public class UI_ntiliTimeComp : FairyGUI.GComponent
    {
        public FairyGUI.GTextField m_ntiliTime;
        public const string URL = "ui://nttwkbgrm18md1o6";

        public UI_ntiliTimeComp()
        {
        }

        public static UI_ntiliTimeComp CreateInstance()
        {
            return (UI_ntiliTimeComp)FairyGUI.UIPackage.CreateObject("UIDoggame", "ntiliTimeComp");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // This only keeps a reference to the field; no text is written here, so the field
            // shows whatever text the package defines until other code sets it.
            m_ntiliTime = (FairyGUI.GTextField)GetChildAt(0);
        }
    }
}
