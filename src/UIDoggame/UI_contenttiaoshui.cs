/*
 * Wraps the "contenttiaoshui" component from the UIDoggame FairyGUI package and exposes its
 * controller, 27 children and six transitions. CreateInstance creates the component by package and
 * item name and casts it to this class. ConstructFromXML then binds each field to the object at a
 * fixed index. Each field stays null until that binding runs, and each one relies on the package
 * keeping the same child order and types.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UnityEngine.EventSystems;
namespace UIDoggame
{
	public class UI_contenttiaoshui : GComponent
	{
		public Controller m_c1;
		public UI_BackGround6 m_bg6;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public GImage m_n92;
		public GImage m_n103;
		public UI_level09dengzhu m_level09dengzhu;
		public GImage m_n94;
		public GImage m_n95;
		public GImage m_n99;
		public UI_boyscared m_boyscared;
		public GMovieClip m_n101;
		public GImage m_n104;
		public GImage m_n105;
		public UI_yinxiang m_yinxiang;
		public GMovieClip m_n108;
		public GMovieClip m_n109;
		public GImage m_n113;
		public UI_dianchi m_dianchi;
		public GImage m_n114;
		public GImage m_n110;
		public GImage m_n111;
		public GMovieClip m_n112;
		public GImage m_n118;
		public GMovieClip m_n120;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public Transition m_t4;
		public Transition m_t5;
		/// <summary>
		/// Identifies this component's package item. The shown code creates instances by name
		/// instead.
		/// </summary>
		public const string URL = "ui://nttwkbgropocd2cb";

		public static UI_contenttiaoshui CreateInstance()
		{
			// The cast throws if the package builds a different type for "contenttiaoshui". A null
			// result is returned as null.
			return (UI_contenttiaoshui)UIPackage.CreateObject("UIDoggame", "contenttiaoshui");
		}

		public override void ConstructFromXML(XML xml)
		{
			// The base call comes first so the component is fully set up before children are read
			// by index.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			// Index 0 here is a UI_BackGround6. Indexes 1 to 5 keep the shared layout of three
			// UI_xianzhi children and two graphs.
			m_bg6 = (UI_BackGround6)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_n92 = (GImage)GetChildAt(6);
			m_n103 = (GImage)GetChildAt(7);
			// Custom children sit at fixed slots: UI_level09dengzhu at 8, UI_boyscared at 12,
			// UI_yinxiang at 16 and UI_dianchi at 20. A different type at any of those slots
			// throws on the cast.
			m_level09dengzhu = (UI_level09dengzhu)GetChildAt(8);
			m_n94 = (GImage)GetChildAt(9);
			m_n95 = (GImage)GetChildAt(10);
			m_n99 = (GImage)GetChildAt(11);
			m_boyscared = (UI_boyscared)GetChildAt(12);
			m_n101 = (GMovieClip)GetChildAt(13);
			m_n104 = (GImage)GetChildAt(14);
			m_n105 = (GImage)GetChildAt(15);
			m_yinxiang = (UI_yinxiang)GetChildAt(16);
			m_n108 = (GMovieClip)GetChildAt(17);
			m_n109 = (GMovieClip)GetChildAt(18);
			m_n113 = (GImage)GetChildAt(19);
			m_dianchi = (UI_dianchi)GetChildAt(20);
			m_n114 = (GImage)GetChildAt(21);
			m_n110 = (GImage)GetChildAt(22);
			m_n111 = (GImage)GetChildAt(23);
			m_n112 = (GMovieClip)GetChildAt(24);
			m_n118 = (GImage)GetChildAt(25);
			// Child 26 is the last one. GetChildAt throws for this index if the component has
			// fewer than 27 children.
			m_n120 = (GMovieClip)GetChildAt(26);
			// Six transitions, bound by position 0 to 5.
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			m_t4 = GetTransitionAt(4);
			m_t5 = GetTransitionAt(5);
		}
	}
}
