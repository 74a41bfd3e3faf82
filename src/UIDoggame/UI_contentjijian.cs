/*
 * Gives typed access to the parts of the UIDoggame "contentjijian" component. After the base class
 * builds it from XML, ConstructFromXML binds controller 0, 28 children and eight transitions to
 * fields by their position in the component.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_contentjijian : GComponent
	{
		public Controller m_c1;
		public UI_BackGround10 m_n90;
		public GImage m_n97;
		public GImage m_n98;
		public GImage m_n96;
		public GImage m_n94;
		public GImage m_n93;
		public GImage m_n92;
		/// <summary>
		/// A second background, UI_BackGround11, is child 7. It comes after UI_BackGround10 at 0
		/// and the six images between them.
		/// </summary>
		public UI_BackGround11 m_n91;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public UI_mugungun m_n100;
		public GImage m_n99;
		public UI_useswordone m_n119;
		/// <summary>
		/// Field name and type differ: this is the UI_yongbubang at index 16.
		/// </summary>
		public UI_yongbubang m_namubang;
		public GMovieClip m_n131;
		public GMovieClip m_n132;
		public GImage m_n133;
		public GImage m_n134;
		public GMovieClip m_n135;
		public GMovieClip m_n136;
		public GImage m_n138;
		public UI_unclejijianone m_n126;
		public GMovieClip m_n130;
		public GMovieClip m_n129;
		public GMovieClip m_n139;
		public Transition m_t0;
		public Transition m_t4;
		public Transition m_t5;
		public Transition m_t6;
		public Transition m_t7;
		public Transition m_t8;
		public Transition m_t9;
		public Transition m_t10;
		public const string URL = "ui://nttwkbgrxefnd32j";

		public static UI_contentjijian CreateInstance()
		{
			// The cast throws InvalidCastException if the item is built as a different class.
			return (UI_contentjijian)UIPackage.CreateObject("UIDoggame", "contentjijian");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Builds the children, controller and transitions from XML; the lookups below are only
			// valid after it.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			// Each line fetches by index, so the editor's child order must stay the same as this
			// list.
			m_n90 = (UI_BackGround10)GetChildAt(0);
			m_n97 = (GImage)GetChildAt(1);
			m_n98 = (GImage)GetChildAt(2);
			m_n96 = (GImage)GetChildAt(3);
			m_n94 = (GImage)GetChildAt(4);
			m_n93 = (GImage)GetChildAt(5);
			m_n92 = (GImage)GetChildAt(6);
			m_n91 = (UI_BackGround11)GetChildAt(7);
			m_n35 = (UI_xianzhi)GetChildAt(8);
			m_n36 = (UI_xianzhi)GetChildAt(9);
			m_n37 = (UI_xianzhi)GetChildAt(10);
			m_n54 = (GGraph)GetChildAt(11);
			m_n55 = (GGraph)GetChildAt(12);
			m_n100 = (UI_mugungun)GetChildAt(13);
			m_n99 = (GImage)GetChildAt(14);
			m_n119 = (UI_useswordone)GetChildAt(15);
			m_namubang = (UI_yongbubang)GetChildAt(16);
			m_n131 = (GMovieClip)GetChildAt(17);
			m_n132 = (GMovieClip)GetChildAt(18);
			m_n133 = (GImage)GetChildAt(19);
			m_n134 = (GImage)GetChildAt(20);
			m_n135 = (GMovieClip)GetChildAt(21);
			m_n136 = (GMovieClip)GetChildAt(22);
			m_n138 = (GImage)GetChildAt(23);
			m_n126 = (UI_unclejijianone)GetChildAt(24);
			m_n130 = (GMovieClip)GetChildAt(25);
			m_n129 = (GMovieClip)GetChildAt(26);
			m_n139 = (GMovieClip)GetChildAt(27);
			m_t0 = GetTransitionAt(0);
			// Transition names jump from m_t0 to m_t4. Index 1 is m_t4 and index 7 is m_t10, so
			// after the first, each name is three above its index.
			m_t4 = GetTransitionAt(1);
			m_t5 = GetTransitionAt(2);
			m_t6 = GetTransitionAt(3);
			m_t7 = GetTransitionAt(4);
			m_t8 = GetTransitionAt(5);
			m_t9 = GetTransitionAt(6);
			m_t10 = GetTransitionAt(7);
		}
	}
}
