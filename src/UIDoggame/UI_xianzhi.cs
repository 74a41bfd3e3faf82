/*
 * Typed wrapper for the UIDoggame component "xianzhi": ConstructFromXML binds child 0 as a loader
 * and child 1 as a graph, and the component has no transitions.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_xianzhi : GComponent
    {
        public GLoader m_xianzhi;
        public GGraph m_n40;
        public const string URL = "ui://nttwkbgrg1zis0";

        public static UI_xianzhi CreateInstance()
        {
            return (UI_xianzhi)UIPackage.CreateObject("UIDoggame", "xianzhi");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // Children are bound by position, so the loader must stay at index 0 and the graph at
            // index 1, or the casts throw.
            m_xianzhi = (GLoader)GetChildAt(0);
            m_n40 = (GGraph)GetChildAt(1);
        }
    }
}
