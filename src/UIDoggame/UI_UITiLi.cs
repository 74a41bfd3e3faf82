/*
 * Binds the "UITiLi" component of the "UIDoggame" package to typed fields. CreateInstance builds
 * it through UIPackage, and ConstructFromXML stores its nine children by position after the base
 * class has built them.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_UITiLi : FairyGUI.GComponent
	{
		public FairyGUI.GGraph m_n27;
		public UI_xianzhi m_xianzhi;
		public FairyGUI.GImage m_n51;
		public FairyGUI.GTextField m_lblContent;
		public UI_Button m_btnYes;
		public UI_Button m_btnNo;
		public FairyGUI.GTextField m_ntili;
		public FairyGUI.GImage m_n50;
		public FairyGUI.GGroup m_n42;
		public const string URL = "ui://nttwkbgrm18md1o8";

		public static UI_UITiLi CreateInstance()
		{
			// Throws InvalidCastException if the package builds this item as any class other than
			// UI_UITiLi.
			return (UI_UITiLi)UIPackage.CreateObject("UIDoggame", "UITiLi");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n27 = (FairyGUI.GGraph)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_n51 = (FairyGUI.GImage)GetChildAt(2);
			// Index 3 and index 6 are both text fields, so keeping them apart depends only on
			// their order in the layout.
			m_lblContent = (FairyGUI.GTextField)GetChildAt(3);
			m_btnYes = (UI_Button)GetChildAt(4);
			m_btnNo = (UI_Button)GetChildAt(5);
			m_ntili = (FairyGUI.GTextField)GetChildAt(6);
			m_n50 = (FairyGUI.GImage)GetChildAt(7);
			m_n42 = (FairyGUI.GGroup)GetChildAt(8);
		}
	}
}
