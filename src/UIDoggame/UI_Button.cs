/*
 * Binds the UIDoggame package's Button item to a GButton subclass; CreateInstance has UIPackage
 * build it, and ConstructFromXML then caches its first controller and its first child as a
 * GLoader.
 */
using System;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UIDoggame
{
    public class UI_Button : GButton
    {
        public Controller m_button;
        public GLoader m_icon;
        public const string URL = "ui://nttwkbgrc0be9h";

        public static UI_Button CreateInstance()
        {
            return (UI_Button)UIPackage.CreateObject("UIDoggame", "Button");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_button = GetControllerAt(0);
            m_icon = (GLoader)GetChildAt(0);
        }
    }
}
