/*
 * Gives code typed access to the parts of the "UIMain" component in the "UIDoggame" FairyGUI
 * package. CreateInstance asks UIPackage to build the component. While it is built,
 * ConstructFromXML lets the base class create the children, the controller and the transition from
 * the package data, then stores each one in a public field by its position. Callers then use these
 * fields, such as the buttons, the three groups and the two level lists, instead of looking
 * children up by name.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_UIMain : FairyGUI.GComponent
	{
		public Controller m_c1;
		public FairyGUI.GImage m_imgBackGround;
		public FairyGUI.GImage m_n128;
		public FairyGUI.GImage m_n121;
		public FairyGUI.GImage m_n120;
		public FairyGUI.GImage m_n119;
		public FairyGUI.GImage m_n132;
		public FairyGUI.GImage m_n133;
		public FairyGUI.GImage m_n134;
		public FairyGUI.GImage m_n118;
		public FairyGUI.GImage m_n130;
		public UI_xianzhi m_xianzhi1;
		public UI_xianzhi m_xianzhi2;
		public UI_xianzhi m_xianzhi3;
		public UI_tilibtn m_n135;
		public UI_Button m_btnAchieve;
		public UI_Button m_btnStory;
		public UI_Button m_btnSetting;
		public UI_Button m_btnStart;
		public FairyGUI.GImage m_n82;
		public UI_Button m_btnHowToPlay;
		public UI_Button m_btnShop;
		public UI_Button m_btnAbout;
		public UI_RedPointTip m_RedPointTip;
		public FairyGUI.GGroup m_left;
		public UI_Button m_btnReturn1;
		public UI_Button m_btnStartChapter1;
		public UI_Button m_btnStartChapter2;
		public FairyGUI.GImage m_n124;
		public FairyGUI.GGroup m_middle;
		public FairyGUI.GList m_glistLevels;
		public FairyGUI.GList m_glistLevels2;
		public UI_Button m_btnReturn2;
		public FairyGUI.GImage m_n125;
		public FairyGUI.GGroup m_right;
		public FairyGUI.GGroup m_main;
		public FairyGUI.Transition m_t0;
		public const string URL = "ui://nttwkbgrtg30sb";

		public static UI_UIMain CreateInstance()
		{
			// The cast works only when the package builds this item as a UI_UIMain; otherwise it
			// throws InvalidCastException.
			return (UI_UIMain)UIPackage.CreateObject("UIDoggame", "UIMain");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			// Must run first, because the children read below exist only after the base class has
			// built them from the XML.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			// Each index is the child's place in the component's display order, so moving, adding
			// or removing a child in the layout shifts every later index and breaks the casts that
			// follow.
			m_imgBackGround = (FairyGUI.GImage)GetChildAt(0);
			m_n128 = (FairyGUI.GImage)GetChildAt(1);
			m_n121 = (FairyGUI.GImage)GetChildAt(2);
			m_n120 = (FairyGUI.GImage)GetChildAt(3);
			m_n119 = (FairyGUI.GImage)GetChildAt(4);
			m_n132 = (FairyGUI.GImage)GetChildAt(5);
			m_n133 = (FairyGUI.GImage)GetChildAt(6);
			m_n134 = (FairyGUI.GImage)GetChildAt(7);
			m_n118 = (FairyGUI.GImage)GetChildAt(8);
			m_n130 = (FairyGUI.GImage)GetChildAt(9);
			m_xianzhi1 = (UI_xianzhi)GetChildAt(10);
			m_xianzhi2 = (UI_xianzhi)GetChildAt(11);
			m_xianzhi3 = (UI_xianzhi)GetChildAt(12);
			m_n135 = (UI_tilibtn)GetChildAt(13);
			m_btnAchieve = (UI_Button)GetChildAt(14);
			m_btnStory = (UI_Button)GetChildAt(15);
			m_btnSetting = (UI_Button)GetChildAt(16);
			m_btnStart = (UI_Button)GetChildAt(17);
			m_n82 = (FairyGUI.GImage)GetChildAt(18);
			m_btnHowToPlay = (UI_Button)GetChildAt(19);
			m_btnShop = (UI_Button)GetChildAt(20);
			m_btnAbout = (UI_Button)GetChildAt(21);
			m_RedPointTip = (UI_RedPointTip)GetChildAt(22);
			m_left = (FairyGUI.GGroup)GetChildAt(23);
			m_btnReturn1 = (UI_Button)GetChildAt(24);
			m_btnStartChapter1 = (UI_Button)GetChildAt(25);
			m_btnStartChapter2 = (UI_Button)GetChildAt(26);
			m_n124 = (FairyGUI.GImage)GetChildAt(27);
			m_middle = (FairyGUI.GGroup)GetChildAt(28);
			m_glistLevels = (FairyGUI.GList)GetChildAt(29);
			m_glistLevels2 = (FairyGUI.GList)GetChildAt(30);
			m_btnReturn2 = (UI_Button)GetChildAt(31);
			m_n125 = (FairyGUI.GImage)GetChildAt(32);
			m_right = (FairyGUI.GGroup)GetChildAt(33);
			m_main = (FairyGUI.GGroup)GetChildAt(34);
			m_t0 = GetTransitionAt(0);
		}
	}
}
