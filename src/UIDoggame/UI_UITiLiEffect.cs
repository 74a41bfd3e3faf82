/*
 * Binds the "UITiLiEffect" component of the "UIDoggame" package. After the base class builds it,
 * ConstructFromXML stores its three children by position and its first transition in m_t1.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_UITiLiEffect : FairyGUI.GComponent
	{
		public UI_xianzhi m_xianzhi;
		public UI_TiliComp m_n48;
		public FairyGUI.GTextField m_ntili;
		public FairyGUI.Transition m_t1;
		public const string URL = "ui://nttwkbgrm18md1o9";

		public static UI_UITiLiEffect CreateInstance()
		{
			return (UI_UITiLiEffect)UIPackage.CreateObject("UIDoggame", "UITiLiEffect");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_xianzhi = (UI_xianzhi)GetChildAt(0);
			m_n48 = (UI_TiliComp)GetChildAt(1);
			m_ntili = (FairyGUI.GTextField)GetChildAt(2);
			// The field is named t1 but holds the transition at index 0.
			m_t1 = GetTransitionAt(0);
		}
	}
}
