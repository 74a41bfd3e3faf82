/*
 * Binding class for the component that manhuaController plays. CreateInstance builds it from the
 * UIDoggame package, and ConstructFromXML stores its controller, fifty-three children and two
 * transitions in typed fields so other code can reach them by name. The class holds no behaviour
 * of its own, and every field is filled only by ConstructFromXML.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_UIManhua : FairyGUI.GComponent
	{
		public Controller m_c1;
		public FairyGUI.GGraph m_n166;
		public FairyGUI.GGraph m_n165;
		public UI_xianzhi m_n35;
		public FairyGUI.GImage m_n97;
		public FairyGUI.GImage m_n103;
		public FairyGUI.GImage m_n105;
		public FairyGUI.GImage m_n106;
		public FairyGUI.GImage m_n160;
		public FairyGUI.GImage m_n163;
		public FairyGUI.GImage m_n162;
		public FairyGUI.GImage m_n107;
		public FairyGUI.GImage m_n161;
		public FairyGUI.GImage m_n108;
		public FairyGUI.GImage m_n112;
		public FairyGUI.GImage m_n114;
		public FairyGUI.GImage m_n115;
		public FairyGUI.GImage m_n117;
		public FairyGUI.GImage m_n118;
		public FairyGUI.GImage m_n119;
		public FairyGUI.GImage m_n109;
		public FairyGUI.GImage m_n110;
		public FairyGUI.GImage m_n164;
		public FairyGUI.GGroup m_n104;
		public FairyGUI.GMovieClip m_n100;
		public FairyGUI.GImage m_n101;
		public FairyGUI.GImage m_n102;
		public FairyGUI.GMovieClip m_n120;
		public FairyGUI.GMovieClip m_n121;
		public FairyGUI.GMovieClip m_n122;
		public FairyGUI.GImage m_n123;
		public FairyGUI.GGroup m_n124;
		public FairyGUI.GImage m_n125;
		public FairyGUI.GImage m_n149;
		public FairyGUI.GImage m_n150;
		public FairyGUI.GImage m_n151;
		public FairyGUI.GImage m_n152;
		public FairyGUI.GGroup m_n153;
		public FairyGUI.GImage m_n126;
		public FairyGUI.GImage m_n159;
		public FairyGUI.GImage m_n143;
		public FairyGUI.GImage m_n129;
		public FairyGUI.GImage m_n144;
		public FairyGUI.GMovieClip m_n145;
		public FairyGUI.GMovieClip m_n148;
		public FairyGUI.GMovieClip m_n154;
		public FairyGUI.GMovieClip m_n155;
		public FairyGUI.GImage m_n146;
		public FairyGUI.GMovieClip m_n157;
		public FairyGUI.GMovieClip m_n156;
		public FairyGUI.GGraph m_n158;
		public FairyGUI.GImage m_n147;
		public FairyGUI.GGroup m_n142;
		public FairyGUI.GGroup m_n167;
		/// <summary>
		/// m_t4 and m_t5 are the component's first two transitions. manhuaController attaches sound
		/// hooks to them by label and starts m_t5 when m_t4 completes.
		/// </summary>
		public FairyGUI.Transition m_t4;
		public FairyGUI.Transition m_t5;
		/// <summary>
		/// Package resource address of this component.
		/// </summary>
		public const string URL = "ui://nttwkbgrr1nyd33l";

		/// <summary>
		/// The cast holds only if the package creates this component as a UI_UIManhua.
		/// </summary>
		public static UI_UIManhua CreateInstance()
		{
			return (UI_UIManhua)UIPackage.CreateObject("UIDoggame", "UIManhua");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			// The base call runs first so the children and transitions exist before they are
			// fetched by index.
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			// Each child is fetched by its position in the layout, so adding or reordering
			// elements in the package means renumbering every line below it. Each cast must also
			// match the element's actual type.
			m_n166 = (FairyGUI.GGraph)GetChildAt(0);
			m_n165 = (FairyGUI.GGraph)GetChildAt(1);
			m_n35 = (UI_xianzhi)GetChildAt(2);
			m_n97 = (FairyGUI.GImage)GetChildAt(3);
			m_n103 = (FairyGUI.GImage)GetChildAt(4);
			m_n105 = (FairyGUI.GImage)GetChildAt(5);
			m_n106 = (FairyGUI.GImage)GetChildAt(6);
			m_n160 = (FairyGUI.GImage)GetChildAt(7);
			m_n163 = (FairyGUI.GImage)GetChildAt(8);
			m_n162 = (FairyGUI.GImage)GetChildAt(9);
			m_n107 = (FairyGUI.GImage)GetChildAt(10);
			m_n161 = (FairyGUI.GImage)GetChildAt(11);
			m_n108 = (FairyGUI.GImage)GetChildAt(12);
			m_n112 = (FairyGUI.GImage)GetChildAt(13);
			m_n114 = (FairyGUI.GImage)GetChildAt(14);
			m_n115 = (FairyGUI.GImage)GetChildAt(15);
			m_n117 = (FairyGUI.GImage)GetChildAt(16);
			m_n118 = (FairyGUI.GImage)GetChildAt(17);
			m_n119 = (FairyGUI.GImage)GetChildAt(18);
			m_n109 = (FairyGUI.GImage)GetChildAt(19);
			m_n110 = (FairyGUI.GImage)GetChildAt(20);
			m_n164 = (FairyGUI.GImage)GetChildAt(21);
			m_n104 = (FairyGUI.GGroup)GetChildAt(22);
			m_n100 = (FairyGUI.GMovieClip)GetChildAt(23);
			m_n101 = (FairyGUI.GImage)GetChildAt(24);
			m_n102 = (FairyGUI.GImage)GetChildAt(25);
			m_n120 = (FairyGUI.GMovieClip)GetChildAt(26);
			m_n121 = (FairyGUI.GMovieClip)GetChildAt(27);
			m_n122 = (FairyGUI.GMovieClip)GetChildAt(28);
			m_n123 = (FairyGUI.GImage)GetChildAt(29);
			m_n124 = (FairyGUI.GGroup)GetChildAt(30);
			m_n125 = (FairyGUI.GImage)GetChildAt(31);
			m_n149 = (FairyGUI.GImage)GetChildAt(32);
			m_n150 = (FairyGUI.GImage)GetChildAt(33);
			m_n151 = (FairyGUI.GImage)GetChildAt(34);
			m_n152 = (FairyGUI.GImage)GetChildAt(35);
			m_n153 = (FairyGUI.GGroup)GetChildAt(36);
			m_n126 = (FairyGUI.GImage)GetChildAt(37);
			m_n159 = (FairyGUI.GImage)GetChildAt(38);
			m_n143 = (FairyGUI.GImage)GetChildAt(39);
			m_n129 = (FairyGUI.GImage)GetChildAt(40);
			m_n144 = (FairyGUI.GImage)GetChildAt(41);
			m_n145 = (FairyGUI.GMovieClip)GetChildAt(42);
			m_n148 = (FairyGUI.GMovieClip)GetChildAt(43);
			m_n154 = (FairyGUI.GMovieClip)GetChildAt(44);
			m_n155 = (FairyGUI.GMovieClip)GetChildAt(45);
			m_n146 = (FairyGUI.GImage)GetChildAt(46);
			m_n157 = (FairyGUI.GMovieClip)GetChildAt(47);
			m_n156 = (FairyGUI.GMovieClip)GetChildAt(48);
			m_n158 = (FairyGUI.GGraph)GetChildAt(49);
			m_n147 = (FairyGUI.GImage)GetChildAt(50);
			m_n142 = (FairyGUI.GGroup)GetChildAt(51);
			m_n167 = (FairyGUI.GGroup)GetChildAt(52);
			// Transitions have their own index sequence, which starts again at 0.
			m_t4 = GetTransitionAt(0);
			m_t5 = GetTransitionAt(1);
		}
	}
}
