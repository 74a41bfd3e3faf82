/*
 * Gives typed access to one FairyGUI component of the UIDoggame package. CreateInstance has
 * UIPackage build the "contentbengchuang" item, and during that build FairyGUI calls
 * ConstructFromXML. That method first lets the base class create the children, controller and
 * transitions from the XML. It then stores 39 children, the first controller and eight transitions
 * in public fields by position, so callers use these fields instead of looking objects up by name.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_contentbengchuang : GComponent
	{
		public Controller m_c1;
		public UI_BackGround5 m_n89;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public GImage m_n190;
		public GImage m_n191;
		public GMovieClip m_n203;
		public GImage m_n184;
		public UI_youshiyigeludeng m_youshiyigeludeng;
		public UI_dogdianchi m_dogdianchi;
		public UI_jiqiyoudian m_n176;
		public GMovieClip m_n108;
		public UI_battery m_battery;
		public GMovieClip m_n168;
		public GMovieClip m_n198;
		public UI_bengchuang m_bengchuang;
		public GImage m_n174;
		public UI_alienfixware m_alienfixware;
		public UI_nvpuclothes m_nvpuclothes;
		public UI_jiqimeidian m_jiqimeidian;
		public UI_alienfixgood m_n183;
		public GImage m_n193;
		public GMovieClip m_n186;
		public GMovieClip m_n197;
		public UI_unclestand1 m_unclestand1;
		public UI_rabbitgirl m_rabbitgirl;
		public GImage m_n195;
		public GImage m_n196;
		public GMovieClip m_n194;
		public UI_flower m_n192;
		public GMovieClip m_n201;
		public UI_nvpuclothes m_n200;
		public GMovieClip m_n202;
		public GMovieClip m_n204;
		public GMovieClip m_n185;
		public GImage m_n205;
		public GImage m_n109;
		public Transition m_t0;
		public Transition m_t8;
		public Transition m_t9;
		public Transition m_t10;
		public Transition m_t11;
		public Transition m_t12;
		public Transition m_t13;
		public Transition m_t14;
		public const string URL = "ui://nttwkbgrveqwd2vs";

		public static UI_contentbengchuang CreateInstance()
		{
			// The explicit cast throws InvalidCastException unless the object built for this item
			// is a UI_contentbengchuang, so the item must be bound to this class before the call.
			return (UI_contentbengchuang)UIPackage.CreateObject("UIDoggame", "contentbengchuang");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must come first: the base call creates the children, controllers and transitions
			// that every lookup below reads by index.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			// Children are read by display-list index, with 0 being the one drawn first. A child
			// added, removed or reordered in the editor shifts the indexes, so a cast throws or,
			// where types match, the wrong object is bound.
			m_n89 = (UI_BackGround5)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_n190 = (GImage)GetChildAt(6);
			m_n191 = (GImage)GetChildAt(7);
			m_n203 = (GMovieClip)GetChildAt(8);
			m_n184 = (GImage)GetChildAt(9);
			m_youshiyigeludeng = (UI_youshiyigeludeng)GetChildAt(10);
			m_dogdianchi = (UI_dogdianchi)GetChildAt(11);
			m_n176 = (UI_jiqiyoudian)GetChildAt(12);
			m_n108 = (GMovieClip)GetChildAt(13);
			m_battery = (UI_battery)GetChildAt(14);
			m_n168 = (GMovieClip)GetChildAt(15);
			m_n198 = (GMovieClip)GetChildAt(16);
			m_bengchuang = (UI_bengchuang)GetChildAt(17);
			m_n174 = (GImage)GetChildAt(18);
			m_alienfixware = (UI_alienfixware)GetChildAt(19);
			m_nvpuclothes = (UI_nvpuclothes)GetChildAt(20);
			m_jiqimeidian = (UI_jiqimeidian)GetChildAt(21);
			m_n183 = (UI_alienfixgood)GetChildAt(22);
			m_n193 = (GImage)GetChildAt(23);
			m_n186 = (GMovieClip)GetChildAt(24);
			m_n197 = (GMovieClip)GetChildAt(25);
			m_unclestand1 = (UI_unclestand1)GetChildAt(26);
			m_rabbitgirl = (UI_rabbitgirl)GetChildAt(27);
			m_n195 = (GImage)GetChildAt(28);
			m_n196 = (GImage)GetChildAt(29);
			m_n194 = (GMovieClip)GetChildAt(30);
			m_n192 = (UI_flower)GetChildAt(31);
			m_n201 = (GMovieClip)GetChildAt(32);
			// Second UI_nvpuclothes child, separate from the one at index 20.
			m_n200 = (UI_nvpuclothes)GetChildAt(33);
			m_n202 = (GMovieClip)GetChildAt(34);
			m_n204 = (GMovieClip)GetChildAt(35);
			m_n185 = (GMovieClip)GetChildAt(36);
			m_n205 = (GImage)GetChildAt(37);
			m_n109 = (GImage)GetChildAt(38);
			// Transitions are bound by index, not by field name: m_t8 is transition 1 and m_t14 is
			// transition 7.
			m_t0 = GetTransitionAt(0);
			m_t8 = GetTransitionAt(1);
			m_t9 = GetTransitionAt(2);
			m_t10 = GetTransitionAt(3);
			m_t11 = GetTransitionAt(4);
			m_t12 = GetTransitionAt(5);
			m_t13 = GetTransitionAt(6);
			m_t14 = GetTransitionAt(7);
		}
	}
}
