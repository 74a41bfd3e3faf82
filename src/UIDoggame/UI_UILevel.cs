/*
 * Wraps the UILevel screen. After construction it caches its first controller and eight children
 * by index: an image, a list, four UI_Button instances, a UI_compTrash and a UI_tilibtn.
 */
namespace UIDoggame
{
    public class UI_UILevel : FairyGUI.GComponent
    {
        public FairyGUI.Controller m_c1;
        public FairyGUI.GImage m_n14;
        public FairyGUI.GList m_BackPack;
        public UI_Button m_BtnPause;
        public UI_Button m_BtnQuestion;
        public UI_compTrash m_comTrash;
        public UI_Button m_BtnLeft;
        public UI_Button m_BtnRight;
        public UI_tilibtn m_n15;
        public const string URL = "ui://nttwkbgrcb57re";

        public UI_UILevel()
        {
        }

        public static UI_UILevel CreateInstance()
        {
            return (UI_UILevel)FairyGUI.UIPackage.CreateObject("UIDoggame", "UILevel");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // This comes from the controller list, so its index 0 does not clash with the image at
            // child index 0.
            m_c1 = GetControllerAt(0);
            m_n14 = (FairyGUI.GImage)GetChildAt(0);
            // The list's items are not touched here; this line only keeps a typed reference to the
            // GList.
            m_BackPack = (FairyGUI.GList)GetChildAt(1);
            m_BtnPause = (UI_Button)GetChildAt(2);
            m_BtnQuestion = (UI_Button)GetChildAt(3);
            m_comTrash = (UI_compTrash)GetChildAt(4);
            m_BtnLeft = (UI_Button)GetChildAt(5);
            m_BtnRight = (UI_Button)GetChildAt(6);
            m_n15 = (UI_tilibtn)GetChildAt(7);
        }
    }
}
