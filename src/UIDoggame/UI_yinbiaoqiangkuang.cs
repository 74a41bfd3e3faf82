/*
 * Typed wrapper for the UIDoggame component "yinbiaoqiangkuang": CreateInstance builds it by name,
 * and ConstructFromXML then stores its first child image and first transition.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
    public class UI_yinbiaoqiangkuang : GComponent
    {
        public GImage m_n263;
        public Transition m_selected;
        public const string URL = "ui://nttwkbgrq59zd2v9";

        public static UI_yinbiaoqiangkuang CreateInstance()
        {
            return (UI_yinbiaoqiangkuang)UIPackage.CreateObject("UIDoggame", "yinbiaoqiangkuang");
        }

        public override void ConstructFromXML(XML xml)
        {
            base.ConstructFromXML(xml);

            // The base call must come first, because the child and transition read here by index
            // exist only after it.
            m_n263 = (GImage)GetChildAt(0);
            m_selected = GetTransitionAt(0);
        }
    }
}
