/*
 * Gives typed access to the parts of the UIDoggame "contentface" component. When FairyGUI builds
 * the component, for example through CreateInstance, ConstructFromXML lets the base class create
 * its children, controller and transitions. It then stores each one in a field by position: 31
 * children, one controller and eleven transitions. The fields stay null until that has run.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_contentface : GComponent
	{
		public Controller m_c1;
		public UI_BackGround4 m_bg4;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public UI_biandagu m_largegu;
		public UI_huotui m_huotui;
		public UI_shadai m_shadai;
		public GImage m_n193;
		public UI_unclereadyfight m_unclereadyfight;
		public GMovieClip m_n214;
		public UI_unclezaoxingone m_unclezaoxingone;
		public UI_unclezaoxingtwo m_unclezaoxingtwo;
		public UI_unclezaoxingthree m_unclezaoxingthree;
		public UI_unclezaoxingfour m_unclezaoxingfour;
		public UI_unclezaoxingfive m_unclezaoxingfive;
		public UI_unclezaoxingsix m_n220;
		public GImage m_n221;
		public GImage m_n222;
		public UI_highskillboxer m_highskillboxer;
		public UI_dogwaithuotui m_dogwaithuotui;
		public GImage m_n230;
		public GMovieClip m_n228;
		public GImage m_n231;
		public GImage m_n233;
		public GImage m_n235;
		public GMovieClip m_n236;
		public GImage m_n238;
		public GMovieClip m_n237;
		public GImage m_n232;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public Transition m_t4;
		public Transition m_t5;
		public Transition m_t6;
		public Transition m_t7;
		public Transition m_t8;
		public Transition m_t9;
		public Transition m_t10;
		public const string URL = "ui://nttwkbgrxefnd32h";

		public static UI_contentface CreateInstance()
		{
			// The cast throws InvalidCastException if the package returns an object of another
			// class for this item, so the item must be set to build UI_contentface objects.
			return (UI_contentface)UIPackage.CreateObject("UIDoggame", "contentface");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must run first, because the children, controller and transitions read below exist
			// only once the base class has parsed the XML.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			// Binding is by index. Inserting, moving or deleting a child in the editor shifts
			// every later index, and a child of another type makes its cast throw.
			m_bg4 = (UI_BackGround4)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_largegu = (UI_biandagu)GetChildAt(6);
			m_huotui = (UI_huotui)GetChildAt(7);
			m_shadai = (UI_shadai)GetChildAt(8);
			m_n193 = (GImage)GetChildAt(9);
			m_unclereadyfight = (UI_unclereadyfight)GetChildAt(10);
			m_n214 = (GMovieClip)GetChildAt(11);
			m_unclezaoxingone = (UI_unclezaoxingone)GetChildAt(12);
			m_unclezaoxingtwo = (UI_unclezaoxingtwo)GetChildAt(13);
			m_unclezaoxingthree = (UI_unclezaoxingthree)GetChildAt(14);
			m_unclezaoxingfour = (UI_unclezaoxingfour)GetChildAt(15);
			m_unclezaoxingfive = (UI_unclezaoxingfive)GetChildAt(16);
			// Field numbers are not indexes: m_n220 is child 17, and m_n35 above is child 1.
			m_n220 = (UI_unclezaoxingsix)GetChildAt(17);
			m_n221 = (GImage)GetChildAt(18);
			m_n222 = (GImage)GetChildAt(19);
			m_highskillboxer = (UI_highskillboxer)GetChildAt(20);
			m_dogwaithuotui = (UI_dogwaithuotui)GetChildAt(21);
			m_n230 = (GImage)GetChildAt(22);
			m_n228 = (GMovieClip)GetChildAt(23);
			m_n231 = (GImage)GetChildAt(24);
			m_n233 = (GImage)GetChildAt(25);
			m_n235 = (GImage)GetChildAt(26);
			m_n236 = (GMovieClip)GetChildAt(27);
			m_n238 = (GImage)GetChildAt(28);
			m_n237 = (GMovieClip)GetChildAt(29);
			m_n232 = (GImage)GetChildAt(30);
			// Here transition names match their indexes, m_t0 at 0 through m_t10 at 10.
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			m_t4 = GetTransitionAt(4);
			m_t5 = GetTransitionAt(5);
			m_t6 = GetTransitionAt(6);
			m_t7 = GetTransitionAt(7);
			m_t8 = GetTransitionAt(8);
			m_t9 = GetTransitionAt(9);
			m_t10 = GetTransitionAt(10);
		}
	}
}
