/*
 * Binds the "UIShop" component of the "UIDoggame" package to typed fields. CreateInstance builds
 * it through UIPackage, and ConstructFromXML fills the fields once the base class has created the
 * eight children.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_UIShop : FairyGUI.GComponent
	{
		public FairyGUI.GGraph m_n27;
		public UI_xianzhi m_xianzhi;
		public FairyGUI.GImage m_n55;
		public FairyGUI.GImage m_n58;
		public UI_Button m_btnClose;
		public UI_Button m_btnReUseRemoveAD;
		public UI_Button m_btnBuyItemRemoveAD;
		public FairyGUI.GGroup m_n52;
		public const string URL = "ui://nttwkbgrlebotd";

		public static UI_UIShop CreateInstance()
		{
			return (UI_UIShop)UIPackage.CreateObject("UIDoggame", "UIShop");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			// Fields are filled by child position, so the layout order must stay as listed, with
			// the two RemoveAD buttons at indexes 5 and 6.
			m_n27 = (FairyGUI.GGraph)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_n55 = (FairyGUI.GImage)GetChildAt(2);
			m_n58 = (FairyGUI.GImage)GetChildAt(3);
			m_btnClose = (UI_Button)GetChildAt(4);
			m_btnReUseRemoveAD = (UI_Button)GetChildAt(5);
			m_btnBuyItemRemoveAD = (UI_Button)GetChildAt(6);
			m_n52 = (FairyGUI.GGroup)GetChildAt(7);
		}
	}
}
