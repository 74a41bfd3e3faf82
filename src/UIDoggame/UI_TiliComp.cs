/*
 * Wraps the TiliComp component, which has a single image that is cached once construction is done.
 */
namespace UIDoggame
{
    public class UI_TiliComp : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n15;
        public const string URL = "ui://nttwkbgrmkzpd1o5";

        public UI_TiliComp()
        {
        }

        public static UI_TiliComp CreateInstance()
        {
            // The cast works only if the package creates this class for the item, which FairyGUI
            // does once the class is registered as that item's extension.
            return (UI_TiliComp)FairyGUI.UIPackage.CreateObject("UIDoggame", "TiliComp");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n15 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
