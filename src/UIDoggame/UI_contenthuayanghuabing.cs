/*
 * Gives typed access to the parts of the UIDoggame "contenthuayanghuabing" component. After the
 * base class builds it from XML, ConstructFromXML binds controller 0, 20 children and five
 * transitions to fields by position.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_contenthuayanghuabing : GComponent
	{
		public Controller m_c1;
		public UI_BackGround3 m_n123;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public UI_boyhuabing m_boyhuabing;
		public UI_mianhuatang m_mianhuatang;
		public UI_taiyang m_taiyang;
		public GImage m_n126;
		public UI_dashuhuabing m_dashuhuabing;
		public GMovieClip m_n130;
		public GImage m_n140;
		public GMovieClip m_n132;
		public GImage m_n134;
		public GImage m_n135;
		/// <summary>
		/// The field name and its type differ; this child is a UI_goldcoin1 at index 16.
		/// </summary>
		public UI_goldcoin1 m_jinbi;
		public GImage m_n138;
		public GImage m_n139;
		public GMovieClip m_n133;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public Transition m_t4;
		public const string URL = "ui://nttwkbgri2ord21o";

		public static UI_contenthuayanghuabing CreateInstance()
		{
			// The cast throws InvalidCastException if the item is not built as
			// UI_contenthuayanghuabing.
			return (UI_contenthuayanghuabing)UIPackage.CreateObject("UIDoggame", "contenthuayanghuabing");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must run before the lookups below, which read what it creates.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			// A reordered or retyped child in the editor breaks this index list, since each cast
			// expects the type at its position.
			m_n123 = (UI_BackGround3)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_boyhuabing = (UI_boyhuabing)GetChildAt(6);
			m_mianhuatang = (UI_mianhuatang)GetChildAt(7);
			m_taiyang = (UI_taiyang)GetChildAt(8);
			m_n126 = (GImage)GetChildAt(9);
			m_dashuhuabing = (UI_dashuhuabing)GetChildAt(10);
			m_n130 = (GMovieClip)GetChildAt(11);
			m_n140 = (GImage)GetChildAt(12);
			m_n132 = (GMovieClip)GetChildAt(13);
			m_n134 = (GImage)GetChildAt(14);
			m_n135 = (GImage)GetChildAt(15);
			m_jinbi = (UI_goldcoin1)GetChildAt(16);
			m_n138 = (GImage)GetChildAt(17);
			m_n139 = (GImage)GetChildAt(18);
			m_n133 = (GMovieClip)GetChildAt(19);
			// Five transitions, indexes 0 to 4, whose names match their indexes.
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			m_t4 = GetTransitionAt(4);
		}
	}
}
