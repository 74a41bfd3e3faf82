/*
 * Binds the contentxingfenji item of UIDoggame, which nests several other generated component
 * classes such as UI_goldcoin and UI_dianhuatingclose. After the base builds the tree,
 * ConstructFromXML takes controller 0, children 0 through 21 and transitions 0 through 2 purely by
 * position. It casts each child to the class expected at that slot.
 */
namespace UIDoggame
{
	public class UI_contentxingfenji : FairyGUI.GComponent
	{
		public FairyGUI.Controller m_c1;
		public UI_BackGround5 m_n89;
		public UI_xianzhi m_n35;
		public UI_xianzhi m_n36;
		public UI_xianzhi m_n37;
		public FairyGUI.GGraph m_n54;
		public FairyGUI.GGraph m_n55;
		public FairyGUI.GImage m_n97;
		public FairyGUI.GImage m_n93;
		public UI_yao1 m_yao1;
		public UI_yao2 m_yao2;
		public UI_goldcoin m_goldcoin;
		public UI_level3_dog m_level3_dog;
		public FairyGUI.GImage m_n95;
		public FairyGUI.GImage m_n96;
		public FairyGUI.GImage m_n98;
		public UI_dianhuatingclose m_dianhuatingclose;
		public FairyGUI.GImage m_n100;
		public FairyGUI.GImage m_n104;
		public UI_sistersit m_sistersit;
		public FairyGUI.GImage m_n105;
		public FairyGUI.GMovieClip m_n101;
		public FairyGUI.GImage m_n106;
		public FairyGUI.Transition m_t0;
		public FairyGUI.Transition m_t1;
		public FairyGUI.Transition m_t2;
		public const string URL = "ui://nttwkbgrf7oud1za";

		public static UI_contentxingfenji CreateInstance()
		{
			return (UI_contentxingfenji)FairyGUI.UIPackage.CreateObject("UIDoggame", "contentxingfenji");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			// Controllers, children and transitions are indexed separately, so adding or
			// reordering any of them in the package shifts which object each later field receives.
			m_c1 = GetControllerAt(0);
			m_n89 = (UI_BackGround5)GetChildAt(0);
			m_n35 = (UI_xianzhi)GetChildAt(1);
			m_n36 = (UI_xianzhi)GetChildAt(2);
			m_n37 = (UI_xianzhi)GetChildAt(3);
			// Slots 4 and 5 hold GGraph shapes. If the package puts another type there, the cast
			// throws InvalidCastException while the component is being built.
			m_n54 = (FairyGUI.GGraph)GetChildAt(4);
			m_n55 = (FairyGUI.GGraph)GetChildAt(5);
			m_n97 = (FairyGUI.GImage)GetChildAt(6);
			m_n93 = (FairyGUI.GImage)GetChildAt(7);
			m_yao1 = (UI_yao1)GetChildAt(8);
			m_yao2 = (UI_yao2)GetChildAt(9);
			m_goldcoin = (UI_goldcoin)GetChildAt(10);
			m_level3_dog = (UI_level3_dog)GetChildAt(11);
			m_n95 = (FairyGUI.GImage)GetChildAt(12);
			m_n96 = (FairyGUI.GImage)GetChildAt(13);
			m_n98 = (FairyGUI.GImage)GetChildAt(14);
			m_dianhuatingclose = (UI_dianhuatingclose)GetChildAt(15);
			m_n100 = (FairyGUI.GImage)GetChildAt(16);
			m_n104 = (FairyGUI.GImage)GetChildAt(17);
			m_sistersit = (UI_sistersit)GetChildAt(18);
			m_n105 = (FairyGUI.GImage)GetChildAt(19);
			// Slot 20 is the only child bound here as a GMovieClip.
			m_n101 = (FairyGUI.GMovieClip)GetChildAt(20);
			m_n106 = (FairyGUI.GImage)GetChildAt(21);
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
			m_t2 = GetTransitionAt(2);
		}
	}
}
