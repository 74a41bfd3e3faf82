/*
 * Wraps the "contentquanji" component from the UIDoggame FairyGUI package as typed fields: one
 * controller, 36 children and six transitions. CreateInstance builds the component through
 * UIPackage by package and component name and casts it to this class. ConstructFromXML binds each
 * field to the child, controller or transition at a fixed index. Until that method has run, each
 * of these fields is null.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;
using UnityEngine.EventSystems;
namespace UIDoggame
{
	public class UI_contentquanji : GComponent
	{
		public Controller m_c1;
		public UI_BackGround4 m_bg4;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public GImage m_n190;
		public GImage m_n206;
		public UI_yellowkey m_yellowkey;
		public UI_redboxer m_redboxer;
		public GImage m_n191;
		public UI_shadai m_shadai;
		public GImage m_n193;
		public UI_redchair m_redchair;
		public GMovieClip m_n197;
		public GMovieClip m_n198;
		public UI_leveltenstand m_leveltenstand;
		public GImage m_n200;
		public GMovieClip m_n201;
		public UI_unclesit m_unclesit;
		public GImage m_n203;
		public GImage m_n204;
		public GImage m_n207;
		public GImage m_n209;
		public GImage m_n211;
		public GImage m_n208;
		public GImage m_n205;
		public UI_mensuo m_mensuo;
		public UI_greenbook m_greenbook;
		public GMovieClip m_n196;
		public GImage m_n213;
		public GImage m_n214;
		public GImage m_n215;
		public GImage m_n216;
		public GImage m_n217;
		public GImage m_n218;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public Transition m_t4;
		public Transition m_t5;
		/// <summary>
		/// Identifies this component's package item. CreateInstance does not use it; it looks the
		/// component up by name.
		/// </summary>
		public const string URL = "ui://nttwkbgridcwd2cz";

		/// <summary>
		/// The cast throws if the object built for "contentquanji" is not this class. A null result
		/// comes back as null.
		/// </summary>
		public static UI_contentquanji CreateInstance()
		{
			return (UI_contentquanji)UIPackage.CreateObject("UIDoggame", "contentquanji");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Called first so the base component finishes its own setup before the indexed lookups
			// below read from it.
			base.ConstructFromXML(xml);

			// Only controller 0 is bound; any further controllers on the component get no field
			// here.
			m_c1 = GetControllerAt(0);
			// Indexes 0 to 5 follow the same layout as the sibling content components: background,
			// three UI_xianzhi children, then two graphs. Here the background is a UI_BackGround4.
			m_bg4 = (UI_BackGround4)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_n190 = (GImage)GetChildAt(6);
			m_n206 = (GImage)GetChildAt(7);
			// The custom-typed children, such as UI_yellowkey at 8, are cast straight from
			// GetChildAt. The cast succeeds only if the package created that child as that exact
			// class, so a changed child type surfaces here as an InvalidCastException.
			m_yellowkey = (UI_yellowkey)GetChildAt(8);
			m_redboxer = (UI_redboxer)GetChildAt(9);
			m_n191 = (GImage)GetChildAt(10);
			m_shadai = (UI_shadai)GetChildAt(11);
			m_n193 = (GImage)GetChildAt(12);
			m_redchair = (UI_redchair)GetChildAt(13);
			m_n197 = (GMovieClip)GetChildAt(14);
			m_n198 = (GMovieClip)GetChildAt(15);
			m_leveltenstand = (UI_leveltenstand)GetChildAt(16);
			m_n200 = (GImage)GetChildAt(17);
			m_n201 = (GMovieClip)GetChildAt(18);
			m_unclesit = (UI_unclesit)GetChildAt(19);
			m_n203 = (GImage)GetChildAt(20);
			m_n204 = (GImage)GetChildAt(21);
			m_n207 = (GImage)GetChildAt(22);
			m_n209 = (GImage)GetChildAt(23);
			m_n211 = (GImage)GetChildAt(24);
			m_n208 = (GImage)GetChildAt(25);
			m_n205 = (GImage)GetChildAt(26);
			m_mensuo = (UI_mensuo)GetChildAt(27);
			m_greenbook = (UI_greenbook)GetChildAt(28);
			m_n196 = (GMovieClip)GetChildAt(29);
			m_n213 = (GImage)GetChildAt(30);
			m_n214 = (GImage)GetChildAt(31);
			m_n215 = (GImage)GetChildAt(32);
			m_n216 = (GImage)GetChildAt(33);
			m_n217 = (GImage)GetChildAt(34);
			// Index 35 is the last child bound. Adding a child before it shifts this and the
			// preceding fields. Removing one leaves GetChildAt throwing for an out-of-range index.
			m_n218 = (GImage)GetChildAt(35);
			// Six transitions are read by position, 0 to 5, in the order the component defines
			// them.
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			m_t4 = GetTransitionAt(4);
			m_t5 = GetTransitionAt(5);
		}
	}
}
