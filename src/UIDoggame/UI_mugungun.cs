/*
 * Wraps the mugungun component and caches its single image after the base component is built.
 */
namespace UIDoggame
{
    public class UI_mugungun : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n100;
        public const string URL = "ui://nttwkbgrxefnd32p";

        public UI_mugungun()
        {
        }

        public static UI_mugungun CreateInstance()
        {
            // The result is cast from GObject, so the cast fails if FairyGUI is not set to create
            // this class for the item.
            return (UI_mugungun)FairyGUI.UIPackage.CreateObject("UIDoggame", "mugungun");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n100 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
