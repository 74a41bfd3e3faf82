/*
 * Binds the highskillboxer item of UIDoggame, caching its image at child index 0 as m_n223 once
 * base construction has run.
 */
namespace UIDoggame
{
	public class UI_highskillboxer : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n223;
		public const string URL = "ui://nttwkbgridcwd2ns";

		public static UI_highskillboxer CreateInstance()
		{
			return (UI_highskillboxer)FairyGUI.UIPackage.CreateObject("UIDoggame", "highskillboxer");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n223 = (FairyGUI.GImage)GetChildAt(0);
		}
	}
}
