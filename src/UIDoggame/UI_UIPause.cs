/*
 * Binds the "UIPause" component of the "UIDoggame" package to typed fields. CreateInstance builds
 * it through UIPackage, and ConstructFromXML stores its controller and ten children by display
 * index once the base class has built them.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_UIPause : FairyGUI.GComponent
	{
		public Controller m_c1;
		public FairyGUI.GGraph m_n27;
		public UI_xianzhi m_xianzhi;
		public FairyGUI.GImage m_n54;
		public UI_Button m_btnClose;
		public UI_Button m_btnBack;
		public UI_Button m_btnRestart;
		public FairyGUI.GImage m_n52;
		public FairyGUI.GTextField m_lblTitle2;
		public FairyGUI.GTextField m_lblTitle;
		public FairyGUI.GGroup m_n41;
		public const string URL = "ui://nttwkbgrlebotl";

		public static UI_UIPause CreateInstance()
		{
			return (UI_UIPause)UIPackage.CreateObject("UIDoggame", "UIPause");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			// Runs before the lookups because GetChildAt only sees children the base class has
			// created.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_n27 = (FairyGUI.GGraph)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_n54 = (FairyGUI.GImage)GetChildAt(2);
			m_btnClose = (UI_Button)GetChildAt(3);
			m_btnBack = (UI_Button)GetChildAt(4);
			m_btnRestart = (UI_Button)GetChildAt(5);
			m_n52 = (FairyGUI.GImage)GetChildAt(6);
			// m_lblTitle2 is child 7 and comes before m_lblTitle at 8; both are text fields, so a
			// swap here would bind the wrong labels without any error.
			m_lblTitle2 = (FairyGUI.GTextField)GetChildAt(7);
			m_lblTitle = (FairyGUI.GTextField)GetChildAt(8);
			m_n41 = (FairyGUI.GGroup)GetChildAt(9);
		}
	}
}
