/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Wrapper for "block", holding one graph at child index 0.
    /// </summary>
    public class UI_block : GComponent
    {
        public GGraph m_imgBlock;
        public const string URL = "ui://nttwkbgrrz1ytn";

        public static UI_block CreateInstance()
        {
            return (UI_block)UIPackage.CreateObject("UIDoggame", "block");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_imgBlock = (GGraph)GetChildAt(0);
        }
    }
}
