/*
 * Wraps the pickqianqiu component, whose child is a movie clip rather than an image, together with
 * its first transition.
 */
namespace UIDoggame
{
    public class UI_pickqianqiu : FairyGUI.GComponent
    {
        public FairyGUI.GMovieClip m_n133;
        public FairyGUI.Transition m_selected;
        public const string URL = "ui://nttwkbgrdrcld2bc";

        public UI_pickqianqiu()
        {
        }

        public static UI_pickqianqiu CreateInstance()
        {
            return (UI_pickqianqiu)FairyGUI.UIPackage.CreateObject("UIDoggame", "pickqianqiu");
        }

        public override void ConstructFromXML(FairyGUI.Utils.XML xml)
        {
            base.ConstructFromXML(xml);

            // The child at index 0 must be a GMovieClip; if it is changed to an image in the
            // editor, this cast throws an exception.
            m_n133 = (FairyGUI.GMovieClip)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
