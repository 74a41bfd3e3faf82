/*
 * Binds the "UIYes" component of the "UIDoggame" package to typed fields. CreateInstance builds it
 * through UIPackage, and ConstructFromXML stores its eight children by position after the base
 * class has created them.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_UIYes : FairyGUI.GComponent
	{
		public FairyGUI.GGraph m_n27;
		public UI_xianzhi m_xianzhi;
		public FairyGUI.GImage m_n44;
		public FairyGUI.GImage m_n43;
		public UI_Button m_btnClose;
		public FairyGUI.GTextField m_lblTitle;
		public FairyGUI.GTextField m_lblContent;
		public FairyGUI.GGroup m_n41;
		public const string URL = "ui://nttwkbgrlebotb";

		public static UI_UIYes CreateInstance()
		{
			return (UI_UIYes)UIPackage.CreateObject("UIDoggame", "UIYes");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			// Order matters here. Index 4 must be the close button, or its cast throws. Indexes 5
			// and 6 are both text fields, so swapping them would quietly swap title and content.
			m_n27 = (FairyGUI.GGraph)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_n44 = (FairyGUI.GImage)GetChildAt(2);
			m_n43 = (FairyGUI.GImage)GetChildAt(3);
			m_btnClose = (UI_Button)GetChildAt(4);
			m_lblTitle = (FairyGUI.GTextField)GetChildAt(5);
			m_lblContent = (FairyGUI.GTextField)GetChildAt(6);
			m_n41 = (FairyGUI.GGroup)GetChildAt(7);
		}
	}
}
