/*
 * Wraps the "contenttiaoyuan" component from the UIDoggame FairyGUI package. It exposes one
 * controller, 22 children and five transitions. CreateInstance builds it through UIPackage by name
 * and casts it. ConstructFromXML binds each field by index after the base call, so no field can be
 * used before construction completes.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UnityEngine.EventSystems;
namespace UIDoggame
{
	public class UI_contenttiaoyuan : GComponent
	{
		public Controller m_c1;
		public UI_BackGround5 m_n89;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public GImage m_n107;
		public GImage m_n122;
		public GImage m_n123;
		public GImage m_n124;
		public UI_shizhong17 m_n125;
		public GImage m_n126;
		public UI_unclereadytotiao m_n108;
		public GMovieClip m_n144;
		public GMovieClip m_n146;
		public GMovieClip m_n147;
		public GMovieClip m_n148;
		public UI_uncleover m_n149;
		public GImage m_n150;
		public GImage m_n151;
		public GImage m_n152;
		public GMovieClip m_n153;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public Transition m_t4;
		/// <summary>
		/// Package item URL for this component. It is unused by the shown code.
		/// </summary>
		public const string URL = "ui://nttwkbgrxefnd32u";

		public static UI_contenttiaoyuan CreateInstance()
		{
			// The cast throws if the package returns another type, and null passes through as
			// null.
			return (UI_contenttiaoyuan)UIPackage.CreateObject("UIDoggame", "contenttiaoyuan");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Every binding is positional. Inserting a child before index 21 shifts each later
			// field onto a neighbouring object.
			m_c1 = GetControllerAt(0);
			m_n89 = (UI_BackGround5)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_n107 = (GImage)GetChildAt(6);
			m_n122 = (GImage)GetChildAt(7);
			m_n123 = (GImage)GetChildAt(8);
			m_n124 = (GImage)GetChildAt(9);
			// Child 10 is a UI_shizhong17 stored as m_n125, and child 12 is a UI_unclereadytotiao
			// stored as m_n108. The field numbers do not match the indexes.
			m_n125 = (UI_shizhong17)GetChildAt(10);
			m_n126 = (GImage)GetChildAt(11);
			m_n108 = (UI_unclereadytotiao)GetChildAt(12);
			m_n144 = (GMovieClip)GetChildAt(13);
			m_n146 = (GMovieClip)GetChildAt(14);
			m_n147 = (GMovieClip)GetChildAt(15);
			m_n148 = (GMovieClip)GetChildAt(16);
			// Child 17 must be a UI_uncleover, or this cast throws.
			m_n149 = (UI_uncleover)GetChildAt(17);
			m_n150 = (GImage)GetChildAt(18);
			m_n151 = (GImage)GetChildAt(19);
			m_n152 = (GImage)GetChildAt(20);
			// Child 21 is the last one bound. The component needs at least 22 children for this
			// lookup to succeed.
			m_n153 = (GMovieClip)GetChildAt(21);
			// Transitions 0 to 4 map directly to m_t0 through m_t4.
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			m_t4 = GetTransitionAt(4);
		}
	}
}
