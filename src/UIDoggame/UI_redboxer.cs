/*
 * Wraps the redboxer component and keeps a typed reference to its only image.
 */
namespace UIDoggame
{
    public class UI_redboxer : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n189;
        public const string URL = "ui://nttwkbgridcwd2dl";

        public UI_redboxer()
        {
        }

        public static UI_redboxer CreateInstance()
        {
            // The cast needs this class registered as the item's extension; otherwise the package
            // creates a plain component and the cast throws.
            return (UI_redboxer)FairyGUI.UIPackage.CreateObject("UIDoggame", "redboxer");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n189 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
