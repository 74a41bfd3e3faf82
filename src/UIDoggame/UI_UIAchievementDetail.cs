/*
 * Wraps the UIAchievementDetail panel. Once it is built, it exposes a graph, a UI_xianzhi, the
 * close button, the title and content text fields, a loader and a UI_imgIsNew, all taken by their
 * position among the children.
 */
namespace UIDoggame
{
    public class UI_UIAchievementDetail : FairyGUI.GComponent
    {
        public FairyGUI.GGraph m_n27;
        public UI_xianzhi m_xianzhi;
        public UI_Button m_btnClose;
        public FairyGUI.GTextField m_lblTitle;
        public FairyGUI.GLoader m_achieveitem;
        public UI_imgIsNew m_n44;
        public FairyGUI.GTextField m_txtWinContent;
        public FairyGUI.GGroup m_n49;
        public const string URL = "ui://nttwkbgrca5dd14e";

        public UI_UIAchievementDetail()
        {
        }

        public static UI_UIAchievementDetail CreateInstance()
        {
            return (UI_UIAchievementDetail)FairyGUI.UIPackage.CreateObject("UIDoggame", "UIAchievementDetail");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n27 = (FairyGUI.GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_btnClose = (UI_Button)GetChildAt(2);
            m_lblTitle = (FairyGUI.GTextField)GetChildAt(3);
            m_achieveitem = (FairyGUI.GLoader)GetChildAt(4);
            m_n44 = (UI_imgIsNew)GetChildAt(5);
            m_txtWinContent = (FairyGUI.GTextField)GetChildAt(6);
            // A GGroup is a child like any other, so it has its own index; adding a child before
            // it moves the group to a higher index.
            m_n49 = (FairyGUI.GGroup)GetChildAt(7);
        }
    }
}
