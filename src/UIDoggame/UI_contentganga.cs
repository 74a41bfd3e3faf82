/*
 * Gives typed access to the parts of the UIDoggame "contentganga" component. ConstructFromXML lets
 * the base class build the component from its XML, then stores controller 0, 45 children and nine
 * transitions in fields by position. Game code reads these fields after construction; before it
 * they are null.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_contentganga : GComponent
	{
		public Controller m_c1;
		public UI_BackGround6 m_bg6;
		/// <summary>
		/// Three children of the same type, UI_xianzhi, sit at indexes 1 to 3, so only their field
		/// names tell them apart.
		/// </summary>
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public GImage m_n144;
		public GImage m_n143;
		public GImage m_n99;
		public UI_nvguanzhong m_nvguanzhong;
		public GImage m_n122;
		public GImage m_n123;
		public GImage m_n130;
		public GImage m_n131;
		public GImage m_n125;
		public UI_savecase m_savecase;
		public UI_yongku m_yongku1;
		public GImage m_n133;
		public GImage m_n134;
		public UI_yongku2 m_yongku2;
		public UI_huotui m_huotui1;
		public GImage m_n142;
		public UI_dogwaitneiku m_dogwaitneiku;
		public GMovieClip m_n108;
		public UI_unclereadytojump m_unclereadytojump;
		public GImage m_n146;
		public GImage m_n147;
		public GImage m_n148;
		public GImage m_n149;
		public UI_uncleyouyongku m_uncleyouyongku;
		public GImage m_n151;
		public GImage m_n152;
		public GImage m_n153;
		public GImage m_n154;
		public UI_noneiku m_n155;
		public GImage m_n156;
		public GImage m_n157;
		public GImage m_n158;
		public GImage m_n159;
		public GMovieClip m_n160;
		public UI_mimajiemian m_n128;
		public GImage m_n162;
		public GImage m_n163;
		public GImage m_n110;
		public UI_dogyongku m_n164;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t3;
		public Transition m_t4;
		public Transition m_t5;
		public Transition m_t6;
		public Transition m_t7;
		public Transition m_t8;
		public Transition m_t9;
		public const string URL = "ui://nttwkbgridcwd2o4";

		public static UI_contentganga CreateInstance()
		{
			// Throws InvalidCastException if the package returns an object that is not a
			// UI_contentganga, which happens when the item is bound to another class.
			return (UI_contentganga)UIPackage.CreateObject("UIDoggame", "contentganga");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Creates the children, controller and transitions that the lookups below depend on,
			// so it must stay the first statement.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			// Every child is fetched by its position, so this list must follow the editor's child
			// order exactly. A mismatch throws InvalidCastException at the first wrong cast.
			m_bg6 = (UI_BackGround6)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_n144 = (GImage)GetChildAt(6);
			m_n143 = (GImage)GetChildAt(7);
			m_n99 = (GImage)GetChildAt(8);
			m_nvguanzhong = (UI_nvguanzhong)GetChildAt(9);
			m_n122 = (GImage)GetChildAt(10);
			m_n123 = (GImage)GetChildAt(11);
			m_n130 = (GImage)GetChildAt(12);
			m_n131 = (GImage)GetChildAt(13);
			m_n125 = (GImage)GetChildAt(14);
			m_savecase = (UI_savecase)GetChildAt(15);
			m_yongku1 = (UI_yongku)GetChildAt(16);
			m_n133 = (GImage)GetChildAt(17);
			m_n134 = (GImage)GetChildAt(18);
			m_yongku2 = (UI_yongku2)GetChildAt(19);
			m_huotui1 = (UI_huotui)GetChildAt(20);
			m_n142 = (GImage)GetChildAt(21);
			m_dogwaitneiku = (UI_dogwaitneiku)GetChildAt(22);
			m_n108 = (GMovieClip)GetChildAt(23);
			m_unclereadytojump = (UI_unclereadytojump)GetChildAt(24);
			m_n146 = (GImage)GetChildAt(25);
			m_n147 = (GImage)GetChildAt(26);
			m_n148 = (GImage)GetChildAt(27);
			m_n149 = (GImage)GetChildAt(28);
			m_uncleyouyongku = (UI_uncleyouyongku)GetChildAt(29);
			m_n151 = (GImage)GetChildAt(30);
			m_n152 = (GImage)GetChildAt(31);
			m_n153 = (GImage)GetChildAt(32);
			m_n154 = (GImage)GetChildAt(33);
			// m_n155 is child 34 and typed UI_noneiku, so neither its number nor its type tells
			// its position.
			m_n155 = (UI_noneiku)GetChildAt(34);
			m_n156 = (GImage)GetChildAt(35);
			m_n157 = (GImage)GetChildAt(36);
			m_n158 = (GImage)GetChildAt(37);
			m_n159 = (GImage)GetChildAt(38);
			m_n160 = (GMovieClip)GetChildAt(39);
			m_n128 = (UI_mimajiemian)GetChildAt(40);
			m_n162 = (GImage)GetChildAt(41);
			m_n163 = (GImage)GetChildAt(42);
			m_n110 = (GImage)GetChildAt(43);
			m_n164 = (UI_dogyongku)GetChildAt(44);
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			// Transition names skip m_t2: index 2 goes to m_t3, and every later name is one above
			// its index, ending with m_t9 at 8.
			m_t3 = GetTransitionAt(2);
			m_t4 = GetTransitionAt(3);
			m_t5 = GetTransitionAt(4);
			m_t6 = GetTransitionAt(5);
			m_t7 = GetTransitionAt(6);
			m_t8 = GetTransitionAt(7);
			m_t9 = GetTransitionAt(8);
		}
	}
}
