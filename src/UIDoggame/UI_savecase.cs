/*
 * Wraps the savecase component, taking its single image and first transition after base
 * construction from XML.
 */
namespace UIDoggame
{
    public class UI_savecase : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n132;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgridcwd2o8";

        public UI_savecase()
        {
        }

        public static UI_savecase CreateInstance()
        {
            return (UI_savecase)FairyGUI.UIPackage.CreateObject("UIDoggame", "savecase");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n132 = (FairyGUI.GImage)GetChildAt(0);
            // Only a reference is stored; nothing here plays the transition or changes its
            // settings.
            m_selected = GetTransitionAt(0);
        }
    }
}
