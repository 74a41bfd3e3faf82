/*
 * Binds the "UIYinSi" component of the "UIDoggame" package to typed fields. CreateInstance builds
 * it through UIPackage, and ConstructFromXML stores its six children by position after the base
 * class has created them.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_UIYinSi : FairyGUI.GComponent
	{
		public FairyGUI.GGraph m_n27;
		public UI_xianzhi m_xianzhi;
		public UI_Button m_btnClose;
		public FairyGUI.GTextField m_lbltitle;
		public FairyGUI.GList m_n77;
		public FairyGUI.GGroup m_n72;
		public const string URL = "ui://nttwkbgrc6q5d151";

		public static UI_UIYinSi CreateInstance()
		{
			return (UI_UIYinSi)UIPackage.CreateObject("UIDoggame", "UIYinSi");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n27 = (FairyGUI.GGraph)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_btnClose = (UI_Button)GetChildAt(2);
			m_lbltitle = (FairyGUI.GTextField)GetChildAt(3);
			// The only list child; this class exposes it but does not fill it.
			m_n77 = (FairyGUI.GList)GetChildAt(4);
			m_n72 = (FairyGUI.GGroup)GetChildAt(5);
		}
	}
}
