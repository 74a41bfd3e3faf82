/*
 * Wraps the shadai component, caching its lone image and its first transition after base
 * construction.
 */
namespace UIDoggame
{
    public class UI_shadai : FairyGUI.GComponent
    {
        public FairyGUI.GImage m_n192;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgridcwd2dh";

        public UI_shadai()
        {
        }

        public static UI_shadai CreateInstance()
        {
            return (UI_shadai)FairyGUI.UIPackage.CreateObject("UIDoggame", "shadai");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            // This base call builds the children and transitions, so it must come before the two
            // lookups below.
            base.ConstructFromXML(xml);

            m_n192 = (FairyGUI.GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
