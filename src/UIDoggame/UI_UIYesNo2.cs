/*
 * Binds the "UIYesNo2" component of the "UIDoggame" package to typed fields. CreateInstance builds
 * it through UIPackage, and ConstructFromXML stores its nine children by position after the base
 * class has created them.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_UIYesNo2 : FairyGUI.GComponent
	{
		public FairyGUI.GGraph m_n27;
		public UI_xianzhi m_xianzhi;
		public FairyGUI.GImage m_n47;
		public FairyGUI.GImage m_n48;
		public UI_Button m_btnYes;
		public FairyGUI.GTextField m_lblTitle;
		public FairyGUI.GTextField m_lblContent;
		public UI_Button m_btnNo;
		public FairyGUI.GGroup m_n42;
		/// <summary>
		/// The child layout is the same as UI_UIYesNo's, but this is a separate package item with
		/// its own address.
		/// </summary>
		public const string URL = "ui://nttwkbgrqrdkd150";

		public static UI_UIYesNo2 CreateInstance()
		{
			return (UI_UIYesNo2)UIPackage.CreateObject("UIDoggame", "UIYesNo2");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n27 = (FairyGUI.GGraph)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_n47 = (FairyGUI.GImage)GetChildAt(2);
			m_n48 = (FairyGUI.GImage)GetChildAt(3);
			// Yes is index 4 and No is index 7, with the two text fields at 5 and 6 between them.
			m_btnYes = (UI_Button)GetChildAt(4);
			m_lblTitle = (FairyGUI.GTextField)GetChildAt(5);
			m_lblContent = (FairyGUI.GTextField)GetChildAt(6);
			m_btnNo = (UI_Button)GetChildAt(7);
			m_n42 = (FairyGUI.GGroup)GetChildAt(8);
		}
	}
}
