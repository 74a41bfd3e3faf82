/*
 * Wraps the mubiaoqiangkuang component, which has one image at child index 0 and a first
 * transition, both cached after construction.
 */
namespace UIDoggame
{
    public class UI_mubiaoqiangkuang : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n261;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrq59zd2v7";

        public UI_mubiaoqiangkuang()
        {
        }

        public static UI_mubiaoqiangkuang CreateInstance()
        {
            return (UI_mubiaoqiangkuang)FairyGUI.UIPackage.CreateObject("UIDoggame", "mubiaoqiangkuang");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n261 = (FairyGUI.GImage)GetChildAt(0);
            // Transitions have their own list, so index 0 is the first transition, not the image;
            // nothing here plays it.
            m_selected = GetTransitionAt(0);
        }
    }
}
