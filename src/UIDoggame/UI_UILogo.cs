/*
 * Wraps the UILogo screen, caching a graph, a UI_xianzhi and three text fields by child index
 * after the base component has built them from XML.
 */
namespace UIDoggame
{
    public class UI_UILogo : FairyGUI.GComponent
    {
        public FairyGUI.GGraph m_n48;
        public UI_xianzhi m_xianzhi;
        public FairyGUI.GTextField m_n49;
        public FairyGUI.GTextField m_n50;
        public FairyGUI.GTextField m_LabelVersionNumber;
        public const string URL = "ui://nttwkbgrg1zirz";

        public UI_UILogo()
        {
        }

        public static UI_UILogo CreateInstance()
        {
            return (UI_UILogo)FairyGUI.UIPackage.CreateObject("UIDoggame", "UILogo");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n48 = (FairyGUI.GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_n49 = (FairyGUI.GTextField)GetChildAt(2);
            m_n50 = (FairyGUI.GTextField)GetChildAt(3);
            // No text is set here; this line only stores the field, and any text must be written
            // by other code.
            m_LabelVersionNumber = (FairyGUI.GTextField)GetChildAt(4);
        }
    }
}
