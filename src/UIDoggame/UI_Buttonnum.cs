/*
 * Binds the UIDoggame package's Buttonnum item to a GButton subclass; once the base class has
 * built it from XML, its first controller and its first child, a text field, are cached for
 * callers.
 */
using System;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UIDoggame
{
    public class UI_Buttonnum : GButton
    {
        public Controller m_button;
        public GTextField m_n3;
        public const string URL = "ui://nttwkbgrxc7yd347";

        public static UI_Buttonnum CreateInstance()
        {
            return (UI_Buttonnum)UIPackage.CreateObject("UIDoggame", "Buttonnum");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_n3 = (GTextField)GetChildAt(0);
        }
    }
}
