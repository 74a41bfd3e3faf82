/*
 * Wraps the UILose screen and caches its eleven children by index. They are replay, back and tips
 * buttons, a loader and a text field for the loss content, a UI_GameOverLabel, a UI_imgIsNew, a
 * UI_RedPointTip and a group. Nested custom children such as UI_RedPointTip are built during this
 * base call, so their own fields are ready once it returns.
 */
namespace UIDoggame
{
    public class UI_UILose : FairyGUI.GComponent
    {
        public FairyGUI.GGraph m_n27;
        public UI_xianzhi m_xianzhi;
        public UI_Button m_btnReplay;
        public UI_Button m_btnBack;
        public FairyGUI.GLoader m_imgLoseContent;
        public FairyGUI.GTextField m_txtLoseContent;
        public UI_GameOverLabel m_n54;
        public UI_imgIsNew m_imgIsNew;
        public UI_Button m_btnShowTips;
        public UI_RedPointTip m_n52;
        public FairyGUI.GGroup m_n41;
        public const string URL = "ui://nttwkbgrg1ziro";

        public UI_UILose()
        {
        }

        public static UI_UILose CreateInstance()
        {
            return (UI_UILose)FairyGUI.UIPackage.CreateObject("UIDoggame", "UILose");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n27 = (FairyGUI.GGraph)GetChildAt(0);
            m_xianzhi = (UI_xianzhi)GetChildAt(1);
            m_btnReplay = (UI_Button)GetChildAt(2);
            m_btnBack = (UI_Button)GetChildAt(3);
            m_imgLoseContent = (FairyGUI.GLoader)GetChildAt(4);
            m_txtLoseContent = (FairyGUI.GTextField)GetChildAt(5);
            m_n54 = (UI_GameOverLabel)GetChildAt(6);
            m_imgIsNew = (UI_imgIsNew)GetChildAt(7);
            m_btnShowTips = (UI_Button)GetChildAt(8);
            // The typed field gives direct access to the nested component's m_lblNum and m_n89.
            m_n52 = (UI_RedPointTip)GetChildAt(9);
            m_n41 = (FairyGUI.GGroup)GetChildAt(10);
        }
    }
}
