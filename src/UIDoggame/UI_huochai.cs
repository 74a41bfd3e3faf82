/*
 * Binds the huochai item of UIDoggame, caching the image at child index 0 as m_n57 after the base
 * builds it.
 */
namespace UIDoggame
{
	public class UI_huochai : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n57;
		public const string URL = "ui://nttwkbgrglu0d1y4";

		public static UI_huochai CreateInstance()
		{
			return (UI_huochai)FairyGUI.UIPackage.CreateObject("UIDoggame", "huochai");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n57 = (FairyGUI.GImage)GetChildAt(0);
		}
	}
}
