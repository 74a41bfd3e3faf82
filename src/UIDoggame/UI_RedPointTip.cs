/*
 * Binds the RedPointTip component of the UIDoggame package to typed fields. CreateInstance builds
 * it from the package, and ConstructFromXML then caches its image and text field by child index.
 */
namespace UIDoggame
{
    public class UI_RedPointTip : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n89;
        public FairyGUI.GTextField m_lblNum;
        public const string URL = "ui://nttwkbgrrnf1t2";

        public UI_RedPointTip()
        {
        }

        public static UI_RedPointTip CreateInstance()
        {
            return (UI_RedPointTip)FairyGUI.UIPackage.CreateObject("UIDoggame", "RedPointTip");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n89 = (FairyGUI.GImage)GetChildAt(0);
            // Child indexes follow the order set in the editor, so reordering the children there
            // breaks these casts.
            m_lblNum = (FairyGUI.GTextField)GetChildAt(1);
        }
    }
}
