/** This is an automatically generated class by FairyGUI. Please do not modify it. **/

using FairyGUI;
using FairyGUI.Utils;

namespace UIDoggame
{
    /// <summary>
    /// Gives typed access to the BackGround2 component. Unlike the other backgrounds it holds only
    /// three images and no group.
    /// </summary>
    public class UI_BackGround2 : GComponent
    {
        public GImage m_n7;
        public GImage m_n8;
        public GImage m_n9;
        public const string URL = "ui://nttwkbgrata3d1f3";

        public static UI_BackGround2 CreateInstance()
        {
            return (UI_BackGround2)UIPackage.CreateObject("UIDoggame", "BackGround2");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Each field takes its child by index, so the first three children must stay images in
            // this order for the casts to succeed.
            m_n7 = (GImage)GetChildAt(0);
            m_n8 = (GImage)GetChildAt(1);
            m_n9 = (GImage)GetChildAt(2);
        }
    }
}
