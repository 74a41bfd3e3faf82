/*
 * Wraps the suliaodai component and caches its lone image after construction.
 */
namespace UIDoggame
{
    public class UI_suliaodai : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n157;
        public const string URL = "ui://nttwkbgrdrcld2c9";

        public UI_suliaodai()
        {
        }

        public static UI_suliaodai CreateInstance()
        {
            // The UIDoggame package must be loaded before this call, because the item is found by
            // its package and item names.
            return (UI_suliaodai)FairyGUI.UIPackage.CreateObject("UIDoggame", "suliaodai");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n157 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
