/*
 * Wraps the suokai component and keeps a typed reference to its one image.
 */
namespace UIDoggame
{
    public class UI_suokai : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n136;
        public const string URL = "ui://nttwkbgrxc7yd34a";

        /// <summary>
        /// This parameterless public constructor is what lets FairyGUI's factory create the class
        /// when it builds the item.
        /// </summary>
        public UI_suokai()
        {
        }

        public static UI_suokai CreateInstance()
        {
            return (UI_suokai)FairyGUI.UIPackage.CreateObject("UIDoggame", "suokai");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            m_n136 = (FairyGUI.GImage)GetChildAt(0);
        }
    }
}
