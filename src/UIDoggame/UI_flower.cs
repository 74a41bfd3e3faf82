/*
 * Binds the flower item of UIDoggame, caching the image at child index 0 as m_n192 after the base
 * builds it.
 */
namespace UIDoggame
{
	public class UI_flower : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n192;
		public const string URL = "ui://nttwkbgrr1nyd33k";

		public static UI_flower CreateInstance()
		{
			return (UI_flower)FairyGUI.UIPackage.CreateObject("UIDoggame", "flower");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n192 = (FairyGUI.GImage)GetChildAt(0);
		}
	}
}
