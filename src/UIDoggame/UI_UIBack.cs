/*
 * Wraps the UIBack component and caches its six images by index after the base builds them.
 * UI_UIAbout and other screens use it as a child component.
 */
namespace UIDoggame
{
    public class UI_UIBack : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_imgBackGround;
        public FairyGUI.GImage m_n91;
        public FairyGUI.GImage m_n92;
        public FairyGUI.GImage m_n93;
        public FairyGUI.GImage m_n94;
        public FairyGUI.GImage m_n95;
        public const string URL = "ui://nttwkbgrlebotj";

        public UI_UIBack()
        {
        }

        public static UI_UIBack CreateInstance()
        {
            return (UI_UIBack)FairyGUI.UIPackage.CreateObject("UIDoggame", "UIBack");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // The images at indexes 0 to 5 are all cast to GImage, so a child of any other type at
            // any of these positions throws an exception here.
            m_imgBackGround = (FairyGUI.GImage)GetChildAt(0);
            m_n91 = (FairyGUI.GImage)GetChildAt(1);
            m_n92 = (FairyGUI.GImage)GetChildAt(2);
            m_n93 = (FairyGUI.GImage)GetChildAt(3);
            m_n94 = (FairyGUI.GImage)GetChildAt(4);
            m_n95 = (FairyGUI.GImage)GetChildAt(5);
        }
    }
}
