/*
 * Wraps the "contentqianqiu" component from the UIDoggame FairyGUI package and exposes its
 * controller, 34 children and five transitions as typed public fields. CreateInstance asks the
 * package to build the component and casts the result to this class. ConstructFromXML then fills
 * each field by position. Every field stays null until that method has run, so callers should read
 * them only after the component is constructed.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UnityEngine.EventSystems;
namespace UIDoggame
{
	public class UI_contentqianqiu : GComponent
	{
		public Controller m_c1;
		public UI_BackGround5 m_n89;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public GImage m_n135;
		public UI_bianxiaogu m_bianxiaogu;
		public GImage m_n138;
		public GImage m_n141;
		public GMovieClip m_n131;
		public UI_pickqianqiu m_pickqianqiu;
		public GMovieClip m_n134;
		public UI_smallqianqiu m_smallqianqiu;
		public GMovieClip m_n132;
		public GImage m_n143;
		public GImage m_n140;
		public GImage m_n139;
		public GImage m_n153;
		public GImage m_n154;
		public GImage m_n155;
		public GMovieClip m_n156;
		public GImage m_n158;
		public GImage m_n157;
		public GImage m_n144;
		public GImage m_n145;
		public GImage m_n146;
		public GImage m_n147;
		public GImage m_n148;
		public GImage m_n149;
		public GImage m_n150;
		public GImage m_n151;
		public GImage m_n152;
		public GImage m_n136;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public Transition m_t4;
		/// <summary>
		/// Package item URL for this component. The shown code builds instances from the package
		/// and component names instead, so this constant is not read here.
		/// </summary>
		public const string URL = "ui://nttwkbgrdrcld2b6";

		/// <summary>
		/// The cast throws InvalidCastException if the package returns some other type for this
		/// name. A null result passes through as null.
		/// </summary>
		public static UI_contentqianqiu CreateInstance()
		{
			return (UI_contentqianqiu)UIPackage.CreateObject("UIDoggame", "contentqianqiu");
		}

		public override void ConstructFromXML(XML xml)
		{
			// The base call runs before any lookup, and every lookup below assumes the children,
			// controller and transitions already exist.
			base.ConstructFromXML(xml);

			// Each field is bound by index, not by name. Index 0 is the first child in the display
			// list, so inserting or reordering children in the package moves every later field
			// onto a different object. A type mismatch makes that cast throw.
			m_c1 = GetControllerAt(0);
			m_n89 = (UI_BackGround5)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_n135 = (GImage)GetChildAt(6);
			m_bianxiaogu = (UI_bianxiaogu)GetChildAt(7);
			m_n138 = (GImage)GetChildAt(8);
			m_n141 = (GImage)GetChildAt(9);
			m_n131 = (GMovieClip)GetChildAt(10);
			m_pickqianqiu = (UI_pickqianqiu)GetChildAt(11);
			m_n134 = (GMovieClip)GetChildAt(12);
			m_smallqianqiu = (UI_smallqianqiu)GetChildAt(13);
			m_n132 = (GMovieClip)GetChildAt(14);
			m_n143 = (GImage)GetChildAt(15);
			m_n140 = (GImage)GetChildAt(16);
			m_n139 = (GImage)GetChildAt(17);
			m_n153 = (GImage)GetChildAt(18);
			m_n154 = (GImage)GetChildAt(19);
			m_n155 = (GImage)GetChildAt(20);
			m_n156 = (GMovieClip)GetChildAt(21);
			m_n158 = (GImage)GetChildAt(22);
			m_n157 = (GImage)GetChildAt(23);
			m_n144 = (GImage)GetChildAt(24);
			m_n145 = (GImage)GetChildAt(25);
			m_n146 = (GImage)GetChildAt(26);
			m_n147 = (GImage)GetChildAt(27);
			m_n148 = (GImage)GetChildAt(28);
			m_n149 = (GImage)GetChildAt(29);
			m_n150 = (GImage)GetChildAt(30);
			m_n151 = (GImage)GetChildAt(31);
			m_n152 = (GImage)GetChildAt(32);
			// The highest child index used is 33. GetChildAt throws if the component has fewer
			// children than that, rather than returning null.
			m_n136 = (GImage)GetChildAt(33);
			// Transitions are taken by position, 0 to 4, so m_t0 through m_t4 follow the order in
			// which the component defines its transitions.
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			m_t4 = GetTransitionAt(4);
		}
	}
}
