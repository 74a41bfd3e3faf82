/*
 * Gives typed access to the "contentdognoentry" component of the UIDoggame package in FairyGUI.
 * CreateInstance has UIPackage build it, and ConstructFromXML lets the base class build the
 * display list from XML. It then stores 29 children, the first controller and four transitions in
 * public fields by index.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_contentdognoentry : GComponent
	{
		public Controller m_c1;
		public UI_BackGround m_bg;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public GImage m_n68;
		public GImage m_n88;
		public UI_tiyuguan m_n89;
		public GImage m_n87;
		public GImage m_n86;
		public GImage m_n85;
		public UI_ItemDoor m_n71;
		public GImage m_n70;
		public UI_ItemDogNoEntryLabel m_ItemDogNoEntryLabel;
		public GImage m_n82;
		public GImage m_n75;
		public GMovieClip m_n56;
		public GMovieClip m_n57;
		public GImage m_n65;
		public GMovieClip m_n58;
		public GMovieClip m_n59;
		public GMovieClip m_n60;
		public GImage m_n62;
		public GImage m_n63;
		public UI_ItemPen m_ItemPen;
		public GImage m_n78;
		public GImage m_n79;
		public GImage m_n83;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public const string URL = "ui://nttwkbgriqb0vv";

		public static UI_contentdognoentry CreateInstance()
		{
			// The cast throws InvalidCastException unless the item is bound to
			// UI_contentdognoentry.
			return (UI_contentdognoentry)UIPackage.CreateObject("UIDoggame", "contentdognoentry");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Creates the children, controller and transitions, so it has to come before the
			// lookups.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			// Index 0 is the UI_BackGround child, and every field depends on the child order in
			// the component. Reordering shifts later indexes, so casts throw or bind the wrong
			// child.
			m_bg = (UI_BackGround)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_n68 = (GImage)GetChildAt(6);
			m_n88 = (GImage)GetChildAt(7);
			m_n89 = (UI_tiyuguan)GetChildAt(8);
			m_n87 = (GImage)GetChildAt(9);
			m_n86 = (GImage)GetChildAt(10);
			m_n85 = (GImage)GetChildAt(11);
			m_n71 = (UI_ItemDoor)GetChildAt(12);
			m_n70 = (GImage)GetChildAt(13);
			m_ItemDogNoEntryLabel = (UI_ItemDogNoEntryLabel)GetChildAt(14);
			m_n82 = (GImage)GetChildAt(15);
			m_n75 = (GImage)GetChildAt(16);
			m_n56 = (GMovieClip)GetChildAt(17);
			m_n57 = (GMovieClip)GetChildAt(18);
			m_n65 = (GImage)GetChildAt(19);
			m_n58 = (GMovieClip)GetChildAt(20);
			m_n59 = (GMovieClip)GetChildAt(21);
			m_n60 = (GMovieClip)GetChildAt(22);
			m_n62 = (GImage)GetChildAt(23);
			m_n63 = (GImage)GetChildAt(24);
			m_ItemPen = (UI_ItemPen)GetChildAt(25);
			m_n78 = (GImage)GetChildAt(26);
			m_n79 = (GImage)GetChildAt(27);
			m_n83 = (GImage)GetChildAt(28);
			// m_tN holds transition N, from 0 through 3.
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
		}
	}
}
