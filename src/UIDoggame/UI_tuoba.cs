/*
 * Wraps the tuoba component and caches its single image after base construction.
 */
namespace UIDoggame
{
    public class UI_tuoba : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n154;
        public const string URL = "ui://nttwkbgrdrcld2bm";

        public UI_tuoba()
        {
        }

        public static UI_tuoba CreateInstance()
        {
            // The returned object must be this class, which requires FairyGUI to be set up to
            // create it for the item; otherwise the cast throws.
            return (UI_tuoba)FairyGUI.UIPackage.CreateObject("UIDoggame", "tuoba");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n154 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
