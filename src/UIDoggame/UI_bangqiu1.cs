/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Wrapper for "bangqiu1", holding one image at child index 0.
    /// </summary>
    public class UI_bangqiu1 : GComponent
    {
        public GImage m_n225;
        public const string URL = "ui://nttwkbgrlcjjd328";

        public static UI_bangqiu1 CreateInstance()
        {
            return (UI_bangqiu1)UIPackage.CreateObject("UIDoggame", "bangqiu1");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n225 = (GImage)GetChildAt(0);
        }
    }
}
