/*
 * Binds the huotui item of UIDoggame, caching the image at child index 0 as m_n226 after the base
 * builds it.
 */
namespace UIDoggame
{
	public class UI_huotui : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n226;
		public const string URL = "ui://nttwkbgridcwd2o0";

		public static UI_huotui CreateInstance()
		{
			return (UI_huotui)FairyGUI.UIPackage.CreateObject("UIDoggame", "huotui");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n226 = (FairyGUI.GImage)GetChildAt(0);
		}
	}
}
