/*
 * Typed wrapper for the UIDoggame component "unclereadytotiao": CreateInstance builds it, then
 * ConstructFromXML stores its first child image and first transition.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_unclereadytotiao : GComponent
    {
        public GImage m_n108;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgrxefnd32x";

        public static UI_unclereadytotiao CreateInstance()
        {
            return (UI_unclereadytotiao)UIPackage.CreateObject("UIDoggame", "unclereadytotiao");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // If the first child is reordered in the component, this cast fails or binds another
            // image.
            m_n108 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
