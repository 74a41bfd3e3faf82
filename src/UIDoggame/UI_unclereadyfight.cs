/*
 * Typed wrapper for the UIDoggame component "unclereadyfight": UIPackage builds it by name, and
 * ConstructFromXML then fills both fields from index 0.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_unclereadyfight : GComponent
    {
        public GImage m_n213;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgridcwd2nt";

        public static UI_unclereadyfight CreateInstance()
        {
            return (UI_unclereadyfight)UIPackage.CreateObject("UIDoggame", "unclereadyfight");
        }

        public override void ConstructFromXML(XML xml)
        {
            // The base call must run first, because it builds the children and transitions that
            // are read by index below.
            base.ConstructFromXML(xml);

            m_n213 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
