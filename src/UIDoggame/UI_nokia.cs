/*
 * Wraps the nokia component and caches its one image once base construction has created it.
 */
namespace UIDoggame
{
    public class UI_nokia : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n158;
        public const string URL = "ui://nttwkbgrdrcld2br";

        /// <summary>
        /// This empty public constructor lets FairyGUI's object factory create the class without
        /// arguments.
        /// </summary>
        public UI_nokia()
        {
        }

        public static UI_nokia CreateInstance()
        {
            return (UI_nokia)FairyGUI.UIPackage.CreateObject("UIDoggame", "nokia");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n158 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
