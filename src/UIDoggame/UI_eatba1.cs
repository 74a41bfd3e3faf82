/*
 * Binds the eatba1 item of UIDoggame, caching the image at child index 0 and transition 0, which
 * is exposed as m_selected.
 */
namespace UIDoggame
{
	public class UI_eatba1 : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n237;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgrveqwd2wv";

		public static UI_eatba1 CreateInstance()
		{
			return (UI_eatba1)FairyGUI.UIPackage.CreateObject("UIDoggame", "eatba1");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n237 = (FairyGUI.GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
