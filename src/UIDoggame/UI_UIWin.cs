/*
 * Binds the "UIWin" component of the "UIDoggame" package to typed fields. CreateInstance builds it
 * through UIPackage, and ConstructFromXML stores the first controller and ten children by position
 * once the base class has created them.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_UIWin : FairyGUI.GComponent
	{
		public Controller m_c1;
		public FairyGUI.GGraph m_n27;
		public UI_xianzhi m_xianzhi;
		public UI_Button m_btnNext;
		public UI_Button m_btnBack;
		public UI_Button m_btnReplay;
		public FairyGUI.GLoader m_imgWinContent;
		public UI_GameWinLabel m_n48;
		public FairyGUI.GTextField m_txtWinContent;
		public UI_imgIsNew m_imgIsNew;
		public FairyGUI.GGroup m_n38;
		public const string URL = "ui://nttwkbgrg1zirp";

		public static UI_UIWin CreateInstance()
		{
			return (UI_UIWin)UIPackage.CreateObject("UIDoggame", "UIWin");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_n27 = (FairyGUI.GGraph)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_btnNext = (UI_Button)GetChildAt(2);
			m_btnBack = (UI_Button)GetChildAt(3);
			m_btnReplay = (UI_Button)GetChildAt(4);
			// This child is a GLoader rather than a GImage, so what it shows comes from the url it
			// is given.
			m_imgWinContent = (FairyGUI.GLoader)GetChildAt(5);
			m_n48 = (UI_GameWinLabel)GetChildAt(6);
			m_txtWinContent = (FairyGUI.GTextField)GetChildAt(7);
			// Like child 6, this child must be built as its own generated class, or the cast
			// throws.
			m_imgIsNew = (UI_imgIsNew)GetChildAt(8);
			m_n38 = (FairyGUI.GGroup)GetChildAt(9);
		}
	}
}
