/*
 * Wraps the muqiu1 component and keeps a typed reference to its single image.
 */
namespace UIDoggame
{
    public class UI_muqiu1 : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n222;
        public const string URL = "ui://nttwkbgrlcjjd32a";

        public UI_muqiu1()
        {
        }

        public static UI_muqiu1 CreateInstance()
        {
            // Requires the UIDoggame package to be loaded already, because the item is looked up
            // by package name and item name.
            return (UI_muqiu1)FairyGUI.UIPackage.CreateObject("UIDoggame", "muqiu1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n222 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
