/*
 * Binds the dimiankuai item of UIDoggame. Its only bound member is the image at child index 0,
 * cached as m_n149.
 */
namespace UIDoggame
{
	public class UI_dimiankuai : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n149;
		public const string URL = "ui://nttwkbgrdrcld2bs";

		public static UI_dimiankuai CreateInstance()
		{
			return (UI_dimiankuai)FairyGUI.UIPackage.CreateObject("UIDoggame", "dimiankuai");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n149 = (FairyGUI.GImage)GetChildAt(0);
		}
	}
}
