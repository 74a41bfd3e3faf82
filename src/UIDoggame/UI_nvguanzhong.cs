/*
 * Wraps the nvguanzhong component, taking its single image and first transition after the base
 * component has built them from XML.
 */
namespace UIDoggame
{
    public class UI_nvguanzhong : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n121;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgridcwd2ob";

        public UI_nvguanzhong()
        {
        }

        public static UI_nvguanzhong CreateInstance()
        {
            return (UI_nvguanzhong)FairyGUI.UIPackage.CreateObject("UIDoggame", "nvguanzhong");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n121 = (FairyGUI.GImage)GetChildAt(0);
            // The transition index counts only transitions, apart from the children, so the 0 here
            // and the 0 above refer to different lists.
            m_selected = GetTransitionAt(0);
        }
    }
}
