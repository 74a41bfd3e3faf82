/*
 * Binds the "UIshuoming" component of the "UIDoggame" package to typed fields. CreateInstance
 * builds it through UIPackage. Once the base class has created everything, ConstructFromXML stores
 * the twenty-four children by position, along with the first transition. The children mix graphs,
 * images, three movie clips, three text fields, a UI_backscene component and a group, so each cast
 * must match the type found at its index.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_UIshuoming : FairyGUI.GComponent
	{
		public FairyGUI.GGraph m_n32;
		public FairyGUI.GGraph m_n31;
		public FairyGUI.GImage m_n8;
		public FairyGUI.GImage m_n4;
		public FairyGUI.GImage m_n5;
		public FairyGUI.GImage m_n9;
		public FairyGUI.GMovieClip m_n6;
		public FairyGUI.GMovieClip m_n10;
		public FairyGUI.GImage m_n12;
		public FairyGUI.GImage m_n11;
		public FairyGUI.GImage m_n13;
		public FairyGUI.GMovieClip m_n7;
		public FairyGUI.GImage m_n16;
		public FairyGUI.GImage m_n18;
		public FairyGUI.GImage m_n19;
		public FairyGUI.GImage m_n21;
		public FairyGUI.GImage m_n22;
		public FairyGUI.GImage m_n23;
		public FairyGUI.GImage m_n24;
		public FairyGUI.GTextField m_n25;
		public FairyGUI.GTextField m_n26;
		public FairyGUI.GTextField m_n27;
		public UI_backscene m_n29;
		public FairyGUI.GGroup m_n33;
		public FairyGUI.Transition m_t0;
		public const string URL = "ui://nttwkbgrn67xd33w";

		public static UI_UIshuoming CreateInstance()
		{
			return (UI_UIshuoming)UIPackage.CreateObject("UIDoggame", "UIshuoming");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			// Field names do not follow index order (m_n8 is child 2, m_n4 is child 3, m_n7 is
			// child 11), so map fields to the layout by index, not by name.
			m_n32 = (FairyGUI.GGraph)GetChildAt(0);
			m_n31 = (FairyGUI.GGraph)GetChildAt(1);
			m_n8 = (FairyGUI.GImage)GetChildAt(2);
			m_n4 = (FairyGUI.GImage)GetChildAt(3);
			m_n5 = (FairyGUI.GImage)GetChildAt(4);
			m_n9 = (FairyGUI.GImage)GetChildAt(5);
			m_n6 = (FairyGUI.GMovieClip)GetChildAt(6);
			m_n10 = (FairyGUI.GMovieClip)GetChildAt(7);
			m_n12 = (FairyGUI.GImage)GetChildAt(8);
			m_n11 = (FairyGUI.GImage)GetChildAt(9);
			m_n13 = (FairyGUI.GImage)GetChildAt(10);
			m_n7 = (FairyGUI.GMovieClip)GetChildAt(11);
			m_n16 = (FairyGUI.GImage)GetChildAt(12);
			m_n18 = (FairyGUI.GImage)GetChildAt(13);
			m_n19 = (FairyGUI.GImage)GetChildAt(14);
			m_n21 = (FairyGUI.GImage)GetChildAt(15);
			m_n22 = (FairyGUI.GImage)GetChildAt(16);
			m_n23 = (FairyGUI.GImage)GetChildAt(17);
			m_n24 = (FairyGUI.GImage)GetChildAt(18);
			m_n25 = (FairyGUI.GTextField)GetChildAt(19);
			m_n26 = (FairyGUI.GTextField)GetChildAt(20);
			m_n27 = (FairyGUI.GTextField)GetChildAt(21);
			// Needs the package to build child 22 as a UI_backscene; any other class makes this
			// cast throw.
			m_n29 = (UI_backscene)GetChildAt(22);
			m_n33 = (FairyGUI.GGroup)GetChildAt(23);
			// The one transition stored, taken from index 0.
			m_t0 = GetTransitionAt(0);
		}
	}
}
