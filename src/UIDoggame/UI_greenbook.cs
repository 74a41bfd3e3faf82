/*
 * Binds the greenbook item of UIDoggame, caching the image at child index 0 as m_n195 after the
 * base builds it.
 */
namespace UIDoggame
{
	public class UI_greenbook : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n195;
		public const string URL = "ui://nttwkbgridcwd2dj";

		public static UI_greenbook CreateInstance()
		{
			return (UI_greenbook)FairyGUI.UIPackage.CreateObject("UIDoggame", "greenbook");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n195 = (FairyGUI.GImage)GetChildAt(0);
		}
	}
}
