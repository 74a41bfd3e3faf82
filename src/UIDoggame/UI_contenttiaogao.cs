/*
 * Wraps the "contenttiaogao" component from the UIDoggame FairyGUI package as one controller, 20
 * children and five transitions. CreateInstance builds the component by name through UIPackage and
 * casts it. ConstructFromXML binds fields by fixed index once the base call returns, so each field
 * is null until then.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UnityEngine.EventSystems;
namespace UIDoggame
{
	public class UI_contenttiaogao : GComponent
	{
		public Controller m_c1;
		public UI_BackGround5 m_n89;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public UI_dianzi m_dianzi;
		public UI_podianzi m_podianzi;
		public UI_biandagu m_biandagu;
		public GImage m_n109;
		public UI_level4_dog m_level4_dog;
		public GMovieClip m_n113;
		public GMovieClip m_n116;
		public UI_boystand m_boystand;
		public GImage m_n118;
		public GMovieClip m_n114;
		public GMovieClip m_n122;
		public GMovieClip m_n120;
		public GMovieClip m_n123;
		public GMovieClip m_n124;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public Transition m_t4;
		/// <summary>
		/// Package item URL. It is not referenced by the shown code.
		/// </summary>
		public const string URL = "ui://nttwkbgri2ord20i";

		public static UI_contenttiaogao CreateInstance()
		{
			// The cast throws if the package yields another type, and null passes through.
			return (UI_contenttiaogao)UIPackage.CreateObject("UIDoggame", "contenttiaogao");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			// Each binding below depends on position. Changing the child order in the package
			// silently rebinds fields when the types still match, and throws on the cast when they
			// do not.
			m_c1 = GetControllerAt(0);
			m_n89 = (UI_BackGround5)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			// Children 6 to 8 are custom classes (UI_dianzi, UI_podianzi, UI_biandagu), so each
			// index must hold exactly that type.
			m_dianzi = (UI_dianzi)GetChildAt(6);
			m_podianzi = (UI_podianzi)GetChildAt(7);
			m_biandagu = (UI_biandagu)GetChildAt(8);
			m_n109 = (GImage)GetChildAt(9);
			m_level4_dog = (UI_level4_dog)GetChildAt(10);
			m_n113 = (GMovieClip)GetChildAt(11);
			m_n116 = (GMovieClip)GetChildAt(12);
			m_boystand = (UI_boystand)GetChildAt(13);
			m_n118 = (GImage)GetChildAt(14);
			m_n114 = (GMovieClip)GetChildAt(15);
			m_n122 = (GMovieClip)GetChildAt(16);
			m_n120 = (GMovieClip)GetChildAt(17);
			m_n123 = (GMovieClip)GetChildAt(18);
			// Child 19 is the last one bound. A component with fewer than 20 children makes
			// GetChildAt throw.
			m_n124 = (GMovieClip)GetChildAt(19);
			// Transitions 0 to 4 are bound in the order the component defines them.
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			m_t4 = GetTransitionAt(4);
		}
	}
}
