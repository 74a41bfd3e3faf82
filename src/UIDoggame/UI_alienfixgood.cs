/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Wrapper for package item "alienfixgood"; the fields follow the child order in the package
    /// file, so a reorder there breaks the casts.
    /// </summary>
    public class UI_alienfixgood : GComponent
    {
        public GImage m_n183;
        public GMovieClip m_n182;
        public const string URL = "ui://nttwkbgrveqwd2w4";

        public static UI_alienfixgood CreateInstance()
        {
            return (UI_alienfixgood)UIPackage.CreateObject("UIDoggame", "alienfixgood");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n183 = (GImage)GetChildAt(0);
            m_n182 = (GMovieClip)GetChildAt(1);
        }
    }
}
