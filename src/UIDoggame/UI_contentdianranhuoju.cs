/*
 * Gives typed access to the "contentdianranhuoju" component of the UIDoggame package in FairyGUI.
 * CreateInstance has UIPackage build it, and ConstructFromXML then lets the base class create the
 * display list from XML. Afterwards it stores 33 children, the first controller and nine
 * transitions in public fields by index.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_contentdianranhuoju : GComponent
	{
		public Controller m_c1;
		public UI_BackGround2 m_n91;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public GMovieClip m_n61;
		public UI_level2_huoju m_huoju;
		public GMovieClip m_n67;
		public GImage m_n70;
		public GImage m_n71;
		public GImage m_n72;
		public UI_anniu m_anniu1;
		public UI_anniu m_anniu2;
		public UI_anniu m_anniu3;
		public UI_anniu m_anniu4;
		public UI_anniu m_anniu5;
		public GImage m_n80;
		public GImage m_n81;
		public GImage m_n82;
		public UI_lighter m_lighter;
		public UI_huochai m_huochai;
		public UI_fangdajing m_fangdajing;
		public GMovieClip m_n83;
		public GMovieClip m_n84;
		public GImage m_n85;
		public GImage m_n86;
		public GImage m_n87;
		public GImage m_n88;
		public GGraph m_n92;
		public UI_fangdajing m_fangdajing1;
		public UI_huochai m_huochai2;
		public UI_lighter m_lighter2;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public Transition m_t4;
		public Transition m_t5;
		public Transition m_t6;
		public Transition m_t7;
		public Transition m_t8;
		public const string URL = "ui://nttwkbgriffqd1xd";

		public static UI_contentdianranhuoju CreateInstance()
		{
			// Throws InvalidCastException if the created object is not a UI_contentdianranhuoju.
			return (UI_contentdianranhuoju)UIPackage.CreateObject("UIDoggame", "contentdianranhuoju");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must run first, because it creates everything the index lookups below read.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			// Fields are bound by display-list index. Changing the child order in the editor
			// shifts the indexes, so a cast throws or a field points at another child.
			m_n91 = (UI_BackGround2)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_n61 = (GMovieClip)GetChildAt(6);
			m_huoju = (UI_level2_huoju)GetChildAt(7);
			m_n67 = (GMovieClip)GetChildAt(8);
			m_n70 = (GImage)GetChildAt(9);
			m_n71 = (GImage)GetChildAt(10);
			m_n72 = (GImage)GetChildAt(11);
			// Five UI_anniu children sit at indexes 12 to 16. Because they share a type, swapping
			// them in the editor raises no error and only changes which button each field holds.
			m_anniu1 = (UI_anniu)GetChildAt(12);
			m_anniu2 = (UI_anniu)GetChildAt(13);
			m_anniu3 = (UI_anniu)GetChildAt(14);
			m_anniu4 = (UI_anniu)GetChildAt(15);
			m_anniu5 = (UI_anniu)GetChildAt(16);
			m_n80 = (GImage)GetChildAt(17);
			m_n81 = (GImage)GetChildAt(18);
			m_n82 = (GImage)GetChildAt(19);
			m_lighter = (UI_lighter)GetChildAt(20);
			m_huochai = (UI_huochai)GetChildAt(21);
			m_fangdajing = (UI_fangdajing)GetChildAt(22);
			m_n83 = (GMovieClip)GetChildAt(23);
			m_n84 = (GMovieClip)GetChildAt(24);
			m_n85 = (GImage)GetChildAt(25);
			m_n86 = (GImage)GetChildAt(26);
			m_n87 = (GImage)GetChildAt(27);
			m_n88 = (GImage)GetChildAt(28);
			m_n92 = (GGraph)GetChildAt(29);
			// Second set of UI_fangdajing, UI_huochai and UI_lighter children, in the reverse
			// order of the set at indexes 20 to 22.
			m_fangdajing1 = (UI_fangdajing)GetChildAt(30);
			m_huochai2 = (UI_huochai)GetChildAt(31);
			m_lighter2 = (UI_lighter)GetChildAt(32);
			// Transition N goes to m_tN, from 0 through 8.
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			m_t4 = GetTransitionAt(4);
			m_t5 = GetTransitionAt(5);
			m_t6 = GetTransitionAt(6);
			m_t7 = GetTransitionAt(7);
			m_t8 = GetTransitionAt(8);
		}
	}
}
