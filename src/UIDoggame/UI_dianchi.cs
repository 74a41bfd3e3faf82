/*
 * Binds the dianchi item of UIDoggame, caching the image at child index 0 in m_n107 after the base
 * builds the component.
 */
namespace UIDoggame
{
	public class UI_dianchi : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n107;
		public const string URL = "ui://nttwkbgropocd2cx";

		public static UI_dianchi CreateInstance()
		{
			return (UI_dianchi)FairyGUI.UIPackage.CreateObject("UIDoggame", "dianchi");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n107 = (FairyGUI.GImage)GetChildAt(0);
		}
	}
}
