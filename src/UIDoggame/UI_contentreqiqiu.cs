/*
 * Wraps the "contentreqiqiu" component from the UIDoggame FairyGUI package. It exposes one
 * controller, 48 children and four transitions as public fields. CreateInstance creates the
 * component through UIPackage and casts it to this class. ConstructFromXML then assigns each field
 * from a fixed child, controller or transition index. Fields are null before that assignment, and
 * any code reading them depends on the package keeping the same child order and types.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UnityEngine.EventSystems;
namespace UIDoggame
{
	public class UI_contentreqiqiu : GComponent
	{
		public Controller m_c1;
		public UI_BackGround m_bg;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public GImage m_n88;
		public GImage m_n86;
		public UI_ItemDoor m_n71;
		public GImage m_n83;
		public GImage m_n91;
		public UI_tiyuguan m_n89;
		public GImage m_n92;
		public GImage m_n94;
		public GImage m_n93;
		public UI_uncleqiqiu m_uncleqiqiu;
		public GImage m_n115;
		public GImage m_n123;
		public GImage m_n121;
		public GImage m_n113;
		public GImage m_n112;
		public GImage m_n118;
		public GImage m_n117;
		public GImage m_n110;
		public GImage m_n114;
		public GImage m_n119;
		public GImage m_n111;
		public GImage m_n122;
		public GImage m_n120;
		public GImage m_n124;
		public GImage m_n125;
		public GImage m_n126;
		public GImage m_n128;
		public UI_lachi m_lachi;
		public GImage m_n130;
		public GImage m_n131;
		public GImage m_n132;
		public GImage m_n133;
		public GImage m_n134;
		public GImage m_n135;
		public GImage m_n136;
		public GImage m_n137;
		public GImage m_n138;
		public GImage m_n139;
		public GImage m_n140;
		public GImage m_n141;
		public GImage m_n142;
		public GImage m_n143;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		/// <summary>
		/// Package URL of this component, not read by the shown code; CreateInstance uses the
		/// package and item names instead.
		/// </summary>
		public const string URL = "ui://nttwkbgrveqwd30q";

		public static UI_contentreqiqiu CreateInstance()
		{
			// A type mismatch between the package object and this class throws on this cast. A
			// null result passes through unchanged.
			return (UI_contentreqiqiu)UIPackage.CreateObject("UIDoggame", "contentreqiqiu");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Runs before the lookups so the base class completes its setup first.
			base.ConstructFromXML(xml);

			// The numeric field names do not track positions. For example, m_n88 is child 6 and
			// m_n89 is child 11. Find a field's object by the index in its GetChildAt call, not by
			// the number in its name.
			m_c1 = GetControllerAt(0);
			m_bg = (UI_BackGround)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_n88 = (GImage)GetChildAt(6);
			m_n86 = (GImage)GetChildAt(7);
			// Child 8 must be a UI_ItemDoor, and child 11 must be a UI_tiyuguan. A different type
			// at either index makes the cast throw.
			m_n71 = (UI_ItemDoor)GetChildAt(8);
			m_n83 = (GImage)GetChildAt(9);
			m_n91 = (GImage)GetChildAt(10);
			m_n89 = (UI_tiyuguan)GetChildAt(11);
			m_n92 = (GImage)GetChildAt(12);
			m_n94 = (GImage)GetChildAt(13);
			m_n93 = (GImage)GetChildAt(14);
			m_uncleqiqiu = (UI_uncleqiqiu)GetChildAt(15);
			m_n115 = (GImage)GetChildAt(16);
			m_n123 = (GImage)GetChildAt(17);
			m_n121 = (GImage)GetChildAt(18);
			m_n113 = (GImage)GetChildAt(19);
			m_n112 = (GImage)GetChildAt(20);
			m_n118 = (GImage)GetChildAt(21);
			m_n117 = (GImage)GetChildAt(22);
			m_n110 = (GImage)GetChildAt(23);
			m_n114 = (GImage)GetChildAt(24);
			m_n119 = (GImage)GetChildAt(25);
			m_n111 = (GImage)GetChildAt(26);
			m_n122 = (GImage)GetChildAt(27);
			m_n120 = (GImage)GetChildAt(28);
			m_n124 = (GImage)GetChildAt(29);
			m_n125 = (GImage)GetChildAt(30);
			m_n126 = (GImage)GetChildAt(31);
			m_n128 = (GImage)GetChildAt(32);
			// Child 33 is the only UI_lachi. The GImage children from 34 to 47 follow it in
			// display-list order.
			m_lachi = (UI_lachi)GetChildAt(33);
			m_n130 = (GImage)GetChildAt(34);
			m_n131 = (GImage)GetChildAt(35);
			m_n132 = (GImage)GetChildAt(36);
			m_n133 = (GImage)GetChildAt(37);
			m_n134 = (GImage)GetChildAt(38);
			m_n135 = (GImage)GetChildAt(39);
			m_n136 = (GImage)GetChildAt(40);
			m_n137 = (GImage)GetChildAt(41);
			m_n138 = (GImage)GetChildAt(42);
			m_n139 = (GImage)GetChildAt(43);
			m_n140 = (GImage)GetChildAt(44);
			m_n141 = (GImage)GetChildAt(45);
			m_n142 = (GImage)GetChildAt(46);
			// Index 47 is the last child. GetChildAt throws if the component has fewer than 48
			// children.
			m_n143 = (GImage)GetChildAt(47);
			// Four transitions, indexes 0 to 3, bound in definition order.
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
		}
	}
}
