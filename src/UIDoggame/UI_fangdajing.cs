/*
 * Binds the fangdajing item of UIDoggame, caching the image at child index 0 as m_n58 after the
 * base builds it.
 */
namespace UIDoggame
{
	public class UI_fangdajing : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n58;
		public const string URL = "ui://nttwkbgrglu0d1y6";

		public static UI_fangdajing CreateInstance()
		{
			return (UI_fangdajing)FairyGUI.UIPackage.CreateObject("UIDoggame", "fangdajing");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n58 = (FairyGUI.GImage)GetChildAt(0);
		}
	}
}
