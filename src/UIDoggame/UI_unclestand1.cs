/*
 * Typed wrapper for the UIDoggame component "unclestand1": UIPackage builds it, and
 * ConstructFromXML binds its first image child and first transition.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_unclestand1 : GComponent
    {
        public GImage m_n107;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgrveqwd2w2";

        public static UI_unclestand1 CreateInstance()
        {
            return (UI_unclestand1)UIPackage.CreateObject("UIDoggame", "unclestand1");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // The explicit cast throws InvalidCastException if the child at index 0 is not a
            // GImage.
            m_n107 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
