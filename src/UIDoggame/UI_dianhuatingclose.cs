/*
 * Binds the dianhuatingclose item, which UI_contentxingfenji nests at its child index 15. Here,
 * child 0 is cached as an image and transition 0 as m_selected.
 */
namespace UIDoggame
{
	public class UI_dianhuatingclose : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n99;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgri2ord20e";

		public static UI_dianhuatingclose CreateInstance()
		{
			return (UI_dianhuatingclose)FairyGUI.UIPackage.CreateObject("UIDoggame", "dianhuatingclose");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n99 = (FairyGUI.GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
