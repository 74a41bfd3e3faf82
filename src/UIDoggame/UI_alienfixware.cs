/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Gives typed access to the alienfixware component: one image, one movie clip and a transition
    /// named selected, bound by index on construction.
    /// </summary>
    public class UI_alienfixware : GComponent
    {
        public GImage m_n175;
        public GMovieClip m_n114;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgrveqwd2w0";

        public static UI_alienfixware CreateInstance()
        {
            return (UI_alienfixware)UIPackage.CreateObject("UIDoggame", "alienfixware");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n175 = (GImage)GetChildAt(0);
            m_n114 = (GMovieClip)GetChildAt(1);
            // The transition comes from its own list, separate from the children, so it is the
            // first transition of the component, not child 0.
            m_selected = GetTransitionAt(0);
        }
    }
}
