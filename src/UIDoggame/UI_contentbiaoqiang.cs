/*
 * Gives typed access to the "contentbiaoqiang" component of the UIDoggame package in FairyGUI.
 * UIPackage builds it in CreateInstance, and FairyGUI then calls ConstructFromXML. That method
 * first lets the base class build the display list from XML, then stores 49 children, the first
 * controller and eight transitions in public fields by position. Other code reaches the
 * component's parts through these fields, which stay null until construction ends.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_contentbiaoqiang : GComponent
	{
		public Controller m_c1;
		public UI_BackGround5 m_bg5;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public GGraph m_n55;
		public GImage m_n270;
		public GImage m_n255;
		public GImage m_n257;
		public UI_dogwaitbiaoqiang m_dogwaitbiaoqiang;
		public GImage m_n260;
		public UI_mubiaoqiangkuang m_mubiaoqiangkuang;
		public UI_jinbiaoqiangkuang m_jinbiaoqiangkuang;
		public UI_yinbiaoqiangkuang m_yinbiaoqiangkuang;
		public GImage m_n239;
		public GImage m_n240;
		public GImage m_n271;
		public GImage m_n256;
		public GImage m_n265;
		public GMovieClip m_n258;
		public GImage m_n269;
		public GImage m_n238;
		public GTextField m_n291;
		public GTextField m_n290;
		public GTextField m_n284;
		public GImage m_n264;
		public GImage m_n247;
		public GImage m_n248;
		public UI_highthrower m_highthrower;
		public GImage m_n250;
		public GImage m_n251;
		public GImage m_n252;
		public UI_unclereadytojump m_unclereadytothrow;
		public UI_mubiaoqiang1 m_mubiaoqiang1;
		public GImage m_n278;
		public GImage m_n235;
		public GImage m_n237;
		public GImage m_n272;
		public GImage m_n273;
		public GImage m_n274;
		public GImage m_n275;
		public GImage m_n276;
		public GImage m_n279;
		public GImage m_n280;
		public GImage m_n277;
		public UI_jinbiaoqiang1 m_jinbiaoqiang1;
		public UI_yinbiaoqiang1 m_yinbiaoqiang1;
		public UI_mubiaoqiang1 m_mubiaoqiang2;
		public UI_mubiaoqiang3 m_mubiaoqiang3;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public Transition m_t4;
		public Transition m_t5;
		public Transition m_t6;
		public Transition m_t7;
		public const string URL = "ui://nttwkbgrq59zd2v5";

		public static UI_contentbiaoqiang CreateInstance()
		{
			// The cast throws InvalidCastException unless the item creates a UI_contentbiaoqiang.
			return (UI_contentbiaoqiang)UIPackage.CreateObject("UIDoggame", "contentbiaoqiang");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Children, controller and transitions exist only after this call, so it must come
			// before every lookup below.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			// Fields are bound by display-list index from 0 upward. Any child inserted, removed or
			// reordered in the editor moves the later indexes, and the casts then throw or quietly
			// bind the wrong object of the same type.
			m_bg5 = (UI_BackGround5)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			m_n54 = (GGraph)GetChildAt(4);
			m_n55 = (GGraph)GetChildAt(5);
			m_n270 = (GImage)GetChildAt(6);
			m_n255 = (GImage)GetChildAt(7);
			m_n257 = (GImage)GetChildAt(8);
			m_dogwaitbiaoqiang = (UI_dogwaitbiaoqiang)GetChildAt(9);
			m_n260 = (GImage)GetChildAt(10);
			m_mubiaoqiangkuang = (UI_mubiaoqiangkuang)GetChildAt(11);
			m_jinbiaoqiangkuang = (UI_jinbiaoqiangkuang)GetChildAt(12);
			m_yinbiaoqiangkuang = (UI_yinbiaoqiangkuang)GetChildAt(13);
			m_n239 = (GImage)GetChildAt(14);
			m_n240 = (GImage)GetChildAt(15);
			m_n271 = (GImage)GetChildAt(16);
			m_n256 = (GImage)GetChildAt(17);
			m_n265 = (GImage)GetChildAt(18);
			m_n258 = (GMovieClip)GetChildAt(19);
			m_n269 = (GImage)GetChildAt(20);
			m_n238 = (GImage)GetChildAt(21);
			// Three text fields at indexes 22 to 24; their displayed text is read and set through
			// each field's text property.
			m_n291 = (GTextField)GetChildAt(22);
			m_n290 = (GTextField)GetChildAt(23);
			m_n284 = (GTextField)GetChildAt(24);
			m_n264 = (GImage)GetChildAt(25);
			m_n247 = (GImage)GetChildAt(26);
			m_n248 = (GImage)GetChildAt(27);
			m_highthrower = (UI_highthrower)GetChildAt(28);
			m_n250 = (GImage)GetChildAt(29);
			m_n251 = (GImage)GetChildAt(30);
			m_n252 = (GImage)GetChildAt(31);
			// The field is typed UI_unclereadytojump, so child 32 must be of that type for the
			// cast to succeed.
			m_unclereadytothrow = (UI_unclereadytojump)GetChildAt(32);
			m_mubiaoqiang1 = (UI_mubiaoqiang1)GetChildAt(33);
			m_n278 = (GImage)GetChildAt(34);
			m_n235 = (GImage)GetChildAt(35);
			m_n237 = (GImage)GetChildAt(36);
			m_n272 = (GImage)GetChildAt(37);
			m_n273 = (GImage)GetChildAt(38);
			m_n274 = (GImage)GetChildAt(39);
			m_n275 = (GImage)GetChildAt(40);
			m_n276 = (GImage)GetChildAt(41);
			m_n279 = (GImage)GetChildAt(42);
			m_n280 = (GImage)GetChildAt(43);
			m_n277 = (GImage)GetChildAt(44);
			m_jinbiaoqiang1 = (UI_jinbiaoqiang1)GetChildAt(45);
			m_yinbiaoqiang1 = (UI_yinbiaoqiang1)GetChildAt(46);
			// Same type as m_mubiaoqiang1 at index 33 but a separate child; m_mubiaoqiang3 uses
			// its own type, UI_mubiaoqiang3.
			m_mubiaoqiang2 = (UI_mubiaoqiang1)GetChildAt(47);
			m_mubiaoqiang3 = (UI_mubiaoqiang3)GetChildAt(48);
			// Transition field numbers match the indexes, from 0 through 7.
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			m_t4 = GetTransitionAt(4);
			m_t5 = GetTransitionAt(5);
			m_t6 = GetTransitionAt(6);
			m_t7 = GetTransitionAt(7);
		}
	}
}
