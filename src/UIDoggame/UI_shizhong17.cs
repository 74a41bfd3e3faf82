/*
 * Wraps the shizhong17 component and caches its single image once it is built.
 */
namespace UIDoggame
{
    public class UI_shizhong17 : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n125;
        public const string URL = "ui://nttwkbgri8tld334";

        public UI_shizhong17()
        {
        }

        public static UI_shizhong17 CreateInstance()
        {
            return (UI_shizhong17)FairyGUI.UIPackage.CreateObject("UIDoggame", "shizhong17");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n125 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
