/*
 * Binds the btnLevelInGList item as a GComponent whose fields expose a controller, two images, two
 * text fields and a nested UI_Button, all looked up by index after base construction from XML.
 */
using System;
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using Object = UnityEngine.Object;

namespace UIDoggame
{
    public class UI_btnLevelInGList : GComponent
    {
        public Controller m_c1;
        public GImage m_imgSelect;
        public GTextField m_txtLevelNum;
        public GTextField m_txtLevelNum2;
        public GImage m_imgRed;
        public UI_Button m_btnLevel;
        public const string URL = "ui://nttwkbgrtg30sf";

        public static UI_btnLevelInGList CreateInstance()
        {
            return (UI_btnLevelInGList)UIPackage.CreateObject("UIDoggame", "btnLevelInGList");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_c1 = GetControllerAt(0);
            m_imgSelect = (GImage)GetChildAt(0);
            m_txtLevelNum = (GTextField)GetChildAt(1);
            m_txtLevelNum2 = (GTextField)GetChildAt(2);
            m_imgRed = (GImage)GetChildAt(3);
            // The cast only succeeds if child 4 was built as a UI_Button, so that class must be
            // bound to its package item before this one is created.
            m_btnLevel = (UI_Button)GetChildAt(4);
        }
    }
}
