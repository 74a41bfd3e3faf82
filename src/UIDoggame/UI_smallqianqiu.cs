/*
 * Wraps the smallqianqiu component and stores its single image and first transition after base
 * construction.
 */
namespace UIDoggame
{
    public class UI_smallqianqiu : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n130;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrdrcld2bd";

        public UI_smallqianqiu()
        {
        }

        public static UI_smallqianqiu CreateInstance()
        {
            return (UI_smallqianqiu)FairyGUI.UIPackage.CreateObject("UIDoggame", "smallqianqiu");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n130 = (FairyGUI.GImage)GetChildAt(0);
            // Index 0 selects the first transition, which is counted separately from the child
            // list used above.
            m_selected = GetTransitionAt(0);
        }
    }
}
