/*
 * Binds the "UIYesNo" component of the "UIDoggame" package to typed fields. CreateInstance builds
 * it through UIPackage, and ConstructFromXML stores its nine children by position after the base
 * class has created them.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_UIYesNo : FairyGUI.GComponent
	{
		public FairyGUI.GGraph m_n47;
		public UI_xianzhi m_xianzhi;
		public FairyGUI.GImage m_n49;
		public FairyGUI.GImage m_n50;
		public UI_Button m_btnYes;
		public FairyGUI.GTextField m_lblTitle;
		public FairyGUI.GTextField m_lblContent;
		public UI_Button m_btnNo;
		public FairyGUI.GGroup m_n55;
		public const string URL = "ui://nttwkbgrlebotc";

		public static UI_UIYesNo CreateInstance()
		{
			return (UI_UIYesNo)UIPackage.CreateObject("UIDoggame", "UIYesNo");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n47 = (FairyGUI.GGraph)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_n49 = (FairyGUI.GImage)GetChildAt(2);
			m_n50 = (FairyGUI.GImage)GetChildAt(3);
			// The two buttons are not next to each other: Yes is index 4 and No is index 7, with
			// the title and content fields between them.
			m_btnYes = (UI_Button)GetChildAt(4);
			m_lblTitle = (FairyGUI.GTextField)GetChildAt(5);
			m_lblContent = (FairyGUI.GTextField)GetChildAt(6);
			m_btnNo = (UI_Button)GetChildAt(7);
			m_n55 = (FairyGUI.GGroup)GetChildAt(8);
		}
	}
}
