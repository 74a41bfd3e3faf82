/*
 * Wraps the suoding component, caching its single image and first transition once the base
 * component has built them.
 */
namespace UIDoggame
{
    public class UI_suoding : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n126;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgridcwd2og";

        public UI_suoding()
        {
        }

        public static UI_suoding CreateInstance()
        {
            return (UI_suoding)FairyGUI.UIPackage.CreateObject("UIDoggame", "suoding");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n126 = (FairyGUI.GImage)GetChildAt(0);
            // No transition is started here; the field only exposes it to callers.
            m_selected = GetTransitionAt(0);
        }
    }
}
