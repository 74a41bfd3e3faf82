/*
 * Wraps the tiyuguan component and caches its three images by child index once the base component
 * has built them from XML.
 */
namespace UIDoggame
{
    public class UI_tiyuguan : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n0;
        public FairyGUI.GImage m_n1;
        public FairyGUI.GImage m_n2;
        public const string URL = "ui://nttwkbgri2ord21c";

        public UI_tiyuguan()
        {
        }

        public static UI_tiyuguan CreateInstance()
        {
            return (UI_tiyuguan)FairyGUI.UIPackage.CreateObject("UIDoggame", "tiyuguan");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n0 = (FairyGUI.GImage)GetChildAt(0);
            m_n1 = (FairyGUI.GImage)GetChildAt(1);
            // The indexes 0 to 2 match the child order in the editor, so reordering the children
            // there changes which image each field holds.
            m_n2 = (FairyGUI.GImage)GetChildAt(2);
        }
    }
}
