/*
 * Typed wrapper for the UIDoggame component "useswordone": UIPackage builds it, and
 * ConstructFromXML binds its first image child and first transition.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_useswordone : GComponent
    {
        public GImage m_n119;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgrxefnd32n";

        public static UI_useswordone CreateInstance()
        {
            return (UI_useswordone)UIPackage.CreateObject("UIDoggame", "useswordone");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            m_n119 = (GImage)GetChildAt(0);
            // The transition is taken by index, so reordering the component's transitions changes
            // what this field holds.
            m_selected = GetTransitionAt(0);
        }
    }
}
