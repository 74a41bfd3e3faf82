/*
 * Wraps the UIAbout screen. After base construction it caches, by position in the child list, a
 * UI_UIBack, a UI_xianzhi, a text field, two images and a UI_Button.
 */
namespace UIDoggame
{
    public class UI_UIAbout : FairyGUI.GComponent
    {
        public UI_UIBack m_n44;
        public UI_xianzhi m_xianzhi;
        public FairyGUI.GTextField m_daynotice;
        public FairyGUI.GImage m_n61;
        public FairyGUI.GImage m_n62;
        public UI_Button m_btnNo;
        public const string URL = "ui://nttwkbgrqrdkd14t";

        public UI_UIAbout()
        {
        }

        public static UI_UIAbout CreateInstance()
        {
            // Each call makes a new instance, and the UIDoggame package must already be loaded for
            // CreateObject to find the UIAbout item.
            return (UI_UIAbout)FairyGUI.UIPackage.CreateObject("UIDoggame", "UIAbout");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n44 = (UI_UIBack)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_daynotice = (FairyGUI.GTextField)GetChildAt(2);
            m_n61 = (FairyGUI.GImage)GetChildAt(3);
            m_n62 = (FairyGUI.GImage)GetChildAt(4);
            m_btnNo = (UI_Button)GetChildAt(5);
        }
    }
}
