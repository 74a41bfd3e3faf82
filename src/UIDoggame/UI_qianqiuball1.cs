/*
 * Wraps the qianqiuball1 component and caches its lone image after base construction.
 */
namespace UIDoggame
{
    public class UI_qianqiuball1 : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n221;
        public const string URL = "ui://nttwkbgrlcjjd329";

        public UI_qianqiuball1()
        {
        }

        public static UI_qianqiuball1 CreateInstance()
        {
            // Each call creates a new instance from the package; no instance is cached or shared.
            return (UI_qianqiuball1)FairyGUI.UIPackage.CreateObject("UIDoggame", "qianqiuball1");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n221 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
