/*
 * Gives typed access to the parts of the UIDoggame "contentgaokong" component. After the base
 * class has built it from XML, ConstructFromXML binds controller 0, 56 children and ten
 * transitions to fields by position. Because all binding is positional, the field list and the
 * editor's child and transition order have to change together.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_contentgaokong : GComponent
	{
		public Controller m_c1;
		/// <summary>
		/// Two backgrounds come first, UI_BackGround9 at index 0 and UI_BackGround8 at 1. In
		/// FairyGUI's default render order lower indexes are drawn beneath higher ones, so the
		/// first is the bottom layer.
		/// </summary>
		public UI_BackGround9 m_n222;
		public UI_BackGround8 m_n144;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public GGraph m_n54;
		public UI_cloud2 m_cloud2;
		public GImage m_n168;
		public GImage m_n156;
		public GImage m_n157;
		public GImage m_n158;
		public GImage m_n159;
		public GImage m_n160;
		public GImage m_n161;
		public GImage m_n162;
		public GImage m_n167;
		public GImage m_n170;
		public GImage m_n171;
		public GImage m_n172;
		public GImage m_n173;
		public GImage m_n174;
		public GImage m_n175;
		public UI_anquanshengkou m_anquanshengkou;
		public UI_anquansheng m_n165;
		public UI_anquanyi m_anquanyi;
		public UI_cloud1 m_cloud1;
		public GImage m_n163;
		public GImage m_n164;
		public GImage m_n177;
		public GImage m_n178;
		public UI_unclemask m_unclemask;
		public GMovieClip m_n180;
		public UI_uncleafraid1 m_uncleafraid1;
		public GImage m_n185;
		public UI_yanzhao m_yanzhao;
		public UI_uncleafraidsafe m_uncleafraidsafe;
		public UI_luxiang1 m_luxiang1;
		public UI_luxiang2 m_luxiang2;
		public UI_luxiang3 m_luxiang3;
		public GImage m_n190;
		public GImage m_n191;
		public GImage m_n192;
		public GImage m_n193;
		public GImage m_n194;
		public GImage m_n195;
		public GImage m_n196;
		public GImage m_n197;
		public GImage m_n198;
		public GImage m_n199;
		public GImage m_n200;
		public GImage m_n201;
		public GMovieClip m_n202;
		public GImage m_n203;
		public UI_dashuceshenzhanzhe m_n204;
		public GMovieClip m_n220;
		public GMovieClip m_n221;
		public Transition m_t0;
		public Transition m_t1;
		public Transition m_t2;
		public Transition m_t3;
		public Transition m_t4;
		public Transition m_t5;
		public Transition m_t6;
		public Transition m_t7;
		public Transition m_t8;
		public Transition m_t10;
		public const string URL = "ui://nttwkbgrs3utd31i";

		public static UI_contentgaokong CreateInstance()
		{
			// The cast fails with InvalidCastException if the package builds this item as any
			// other class.
			return (UI_contentgaokong)UIPackage.CreateObject("UIDoggame", "contentgaokong");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Has to precede the lookups below, which read the children, controller and
			// transitions this call creates from the XML.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			// Indexes count from 0 in the editor's child order. With 56 children the last valid
			// index is 55, used by m_n221.
			m_n222 = (UI_BackGround9)GetChildAt(0);
			m_n144 = (UI_BackGround8)GetChildAt(1);
			m_n35 = (UI_xianzhi)GetChildAt(2);
			m_n36 = (UI_xianzhi)GetChildAt(3);
			m_n37 = (UI_xianzhi)GetChildAt(4);
			m_n54 = (GGraph)GetChildAt(5);
			m_cloud2 = (UI_cloud2)GetChildAt(6);
			m_n168 = (GImage)GetChildAt(7);
			m_n156 = (GImage)GetChildAt(8);
			m_n157 = (GImage)GetChildAt(9);
			m_n158 = (GImage)GetChildAt(10);
			m_n159 = (GImage)GetChildAt(11);
			m_n160 = (GImage)GetChildAt(12);
			m_n161 = (GImage)GetChildAt(13);
			m_n162 = (GImage)GetChildAt(14);
			m_n167 = (GImage)GetChildAt(15);
			m_n170 = (GImage)GetChildAt(16);
			m_n171 = (GImage)GetChildAt(17);
			m_n172 = (GImage)GetChildAt(18);
			m_n173 = (GImage)GetChildAt(19);
			m_n174 = (GImage)GetChildAt(20);
			m_n175 = (GImage)GetChildAt(21);
			m_anquanshengkou = (UI_anquanshengkou)GetChildAt(22);
			// The number in a field name is not its index: m_n165 is child 23.
			m_n165 = (UI_anquansheng)GetChildAt(23);
			m_anquanyi = (UI_anquanyi)GetChildAt(24);
			m_cloud1 = (UI_cloud1)GetChildAt(25);
			m_n163 = (GImage)GetChildAt(26);
			m_n164 = (GImage)GetChildAt(27);
			m_n177 = (GImage)GetChildAt(28);
			m_n178 = (GImage)GetChildAt(29);
			m_unclemask = (UI_unclemask)GetChildAt(30);
			m_n180 = (GMovieClip)GetChildAt(31);
			m_uncleafraid1 = (UI_uncleafraid1)GetChildAt(32);
			m_n185 = (GImage)GetChildAt(33);
			m_yanzhao = (UI_yanzhao)GetChildAt(34);
			m_uncleafraidsafe = (UI_uncleafraidsafe)GetChildAt(35);
			m_luxiang1 = (UI_luxiang1)GetChildAt(36);
			m_luxiang2 = (UI_luxiang2)GetChildAt(37);
			m_luxiang3 = (UI_luxiang3)GetChildAt(38);
			m_n190 = (GImage)GetChildAt(39);
			m_n191 = (GImage)GetChildAt(40);
			m_n192 = (GImage)GetChildAt(41);
			m_n193 = (GImage)GetChildAt(42);
			m_n194 = (GImage)GetChildAt(43);
			m_n195 = (GImage)GetChildAt(44);
			m_n196 = (GImage)GetChildAt(45);
			m_n197 = (GImage)GetChildAt(46);
			m_n198 = (GImage)GetChildAt(47);
			m_n199 = (GImage)GetChildAt(48);
			m_n200 = (GImage)GetChildAt(49);
			m_n201 = (GImage)GetChildAt(50);
			m_n202 = (GMovieClip)GetChildAt(51);
			m_n203 = (GImage)GetChildAt(52);
			m_n204 = (UI_dashuceshenzhanzhe)GetChildAt(53);
			// Two movie clips close the list at indexes 54 and 55, after every other child.
			m_n220 = (GMovieClip)GetChildAt(54);
			m_n221 = (GMovieClip)GetChildAt(55);
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
			m_t3 = GetTransitionAt(3);
			m_t4 = GetTransitionAt(4);
			m_t5 = GetTransitionAt(5);
			m_t6 = GetTransitionAt(6);
			m_t7 = GetTransitionAt(7);
			m_t8 = GetTransitionAt(8);
			// No transition is bound as m_t9. The tenth transition, index 9, is stored in m_t10,
			// so a transition named by number must be looked up by its position here.
			m_t10 = GetTransitionAt(9);
		}
	}
}
