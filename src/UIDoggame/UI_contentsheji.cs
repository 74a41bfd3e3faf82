/*
 * Wraps the "contentsheji" component from the UIDoggame FairyGUI package. It exposes one
 * controller, 13 children and three transitions as fields. CreateInstance builds it through
 * UIPackage, and ConstructFromXML binds each field by index after the base call. Fields are null
 * until then.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UnityEngine.EventSystems;
namespace UIDoggame
{
	public class UI_contentsheji : GComponent
	{
		public Controller m_c1;
		public UI_BackGround5 m_n89;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public GMovieClip m_n108;
		public UI_bazixin m_n119;
		public UI_boystand1 m_boystand1;
		public GImage m_n115;
		public GImage m_n121;
		public GImage m_n118;
		public GImage m_n113;
		public Transition m_t0;
		public Transition m_t3;
		public Transition m_t4;
		/// <summary>
		/// This component's package URL. CreateInstance looks the component up by name instead of
		/// using it.
		/// </summary>
		public const string URL = "ui://nttwkbgrdrcld2a0";

		public static UI_contentsheji CreateInstance()
		{
			// The cast throws if the package returns another type. A null result yields null.
			return (UI_contentsheji)UIPackage.CreateObject("UIDoggame", "contentsheji");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_n89 = (UI_BackGround5)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_n108 = (GMovieClip)GetChildAt(6);
			// Child 7 is cast to UI_bazixin even though its field is named m_n119. Field numbers
			// are not child indexes.
			m_n119 = (UI_bazixin)GetChildAt(7);
			m_boystand1 = (UI_boystand1)GetChildAt(8);
			m_n115 = (GImage)GetChildAt(9);
			m_n121 = (GImage)GetChildAt(10);
			m_n118 = (GImage)GetChildAt(11);
			m_n113 = (GImage)GetChildAt(12);
			m_t0 = GetTransitionAt(0);
			// The transition names skip ahead of their positions: m_t3 holds transition 1 and m_t4
			// holds transition 2. Code that plays a transition through one of these fields gets
			// the one at that index.
			m_t3 = GetTransitionAt(1);
			m_t4 = GetTransitionAt(2);
		}
	}
}
