/*
 * Gives typed access to the "contentbenpao" component of the UIDoggame package in FairyGUI.
 * CreateInstance has UIPackage build it, and FairyGUI then calls ConstructFromXML. That method
 * runs the base construction from XML and afterwards stores 47 children, the first controller and
 * eleven transitions in public fields by position. The fields stay null until that construction
 * has finished.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_contentbenpao : GComponent
	{
		public Controller m_c1;
		public UI_BackGround2 m_n89;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public UI_dadong m_dadong;
		public GImage m_n186;
		public GImage m_n166;
		public GImage m_n144;
		public UI_suliaodai m_suliaodai;
		public GImage m_n145;
		public GImage m_n146;
		public GImage m_n147;
		public UI_dashuzhanli m_dashuzhanli;
		public GImage m_n148;
		public GImage m_n153;
		public UI_tuoba m_tuoba;
		public UI_xiangjiaopi m_xiangjiaopi;
		public GImage m_n156;
		public UI_nokia m_nokia;
		public UI_dimiankuai m_dimiankuai;
		public UI_chuizi m_chuizi;
		public UI_dashitou m_dashitou;
		public GImage m_n162;
		public GImage m_n150;
		public GImage m_n163;
		public UI_mugun m_mugun;
		public UI_jishui m_jishui;
		public GMovieClip m_n169;
		public GImage m_n170;
		public UI_readyrun m_n171;
		public GMovieClip m_n173;
		public GImage m_n174;
		public GImage m_n177;
		public GImage m_n175;
		public UI_shuaidao m_n178;
		public UI_dogsmile m_n183;
		public GImage m_n185;
		public GImage m_n184;
		public GImage m_n187;
		public GImage m_n180;
		public UI_shuaidao m_n182;
		public UI_boywin m_n176;
		public GMovieClip m_n188;
		public UI_boyrundog m_n168;
		public GImage m_n151;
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
		public const string URL = "ui://nttwkbgrdrcld2bf";

		public static UI_contentbenpao CreateInstance()
		{
			// Throws InvalidCastException if the package item is not bound to this class, since
			// the created object must be a UI_contentbenpao.
			return (UI_contentbenpao)UIPackage.CreateObject("UIDoggame", "contentbenpao");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Has to run before the lookups, because it is what creates the children, controller
			// and transitions from the XML.
			base.ConstructFromXML(xml);

			// Only the controller at index 0 is bound to a field.
			m_c1 = GetControllerAt(0);
			// Each child is taken by its display-list index: the background is at 0, then three
			// UI_xianzhi and two GGraph sit at 1 to 5, as in the other content components.
			// Inserting or moving a child in the editor shifts every later index, so a cast throws
			// or a same-typed object lands in the wrong field.
			m_n89 = (UI_BackGround2)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_dadong = (UI_dadong)GetChildAt(6);
			m_n186 = (GImage)GetChildAt(7);
			m_n166 = (GImage)GetChildAt(8);
			m_n144 = (GImage)GetChildAt(9);
			m_suliaodai = (UI_suliaodai)GetChildAt(10);
			m_n145 = (GImage)GetChildAt(11);
			m_n146 = (GImage)GetChildAt(12);
			m_n147 = (GImage)GetChildAt(13);
			m_dashuzhanli = (UI_dashuzhanli)GetChildAt(14);
			m_n148 = (GImage)GetChildAt(15);
			m_n153 = (GImage)GetChildAt(16);
			m_tuoba = (UI_tuoba)GetChildAt(17);
			m_xiangjiaopi = (UI_xiangjiaopi)GetChildAt(18);
			m_n156 = (GImage)GetChildAt(19);
			m_nokia = (UI_nokia)GetChildAt(20);
			m_dimiankuai = (UI_dimiankuai)GetChildAt(21);
			m_chuizi = (UI_chuizi)GetChildAt(22);
			m_dashitou = (UI_dashitou)GetChildAt(23);
			m_n162 = (GImage)GetChildAt(24);
			m_n150 = (GImage)GetChildAt(25);
			m_n163 = (GImage)GetChildAt(26);
			m_mugun = (UI_mugun)GetChildAt(27);
			m_jishui = (UI_jishui)GetChildAt(28);
			m_n169 = (GMovieClip)GetChildAt(29);
			m_n170 = (GImage)GetChildAt(30);
			m_n171 = (UI_readyrun)GetChildAt(31);
			m_n173 = (GMovieClip)GetChildAt(32);
			m_n174 = (GImage)GetChildAt(33);
			m_n177 = (GImage)GetChildAt(34);
			m_n175 = (GImage)GetChildAt(35);
			m_n178 = (UI_shuaidao)GetChildAt(36);
			m_n183 = (UI_dogsmile)GetChildAt(37);
			m_n185 = (GImage)GetChildAt(38);
			m_n184 = (GImage)GetChildAt(39);
			m_n187 = (GImage)GetChildAt(40);
			m_n180 = (GImage)GetChildAt(41);
			// Second UI_shuaidao child, distinct from the one at index 36.
			m_n182 = (UI_shuaidao)GetChildAt(42);
			m_n176 = (UI_boywin)GetChildAt(43);
			m_n188 = (GMovieClip)GetChildAt(44);
			m_n168 = (UI_boyrundog)GetChildAt(45);
			m_n151 = (GImage)GetChildAt(46);
			// Transition fields line up with indexes here: m_tN is transition N, from 0 through
			// 10.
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
