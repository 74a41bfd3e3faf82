/*
 * Binds the goldcoin item, which UI_contentxingfenji nests at child index 10. Its own child 0 is
 * cached as an image.
 */
namespace UIDoggame
{
	public class UI_goldcoin : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n92;
		public const string URL = "ui://nttwkbgrf7oud20a";

		public static UI_goldcoin CreateInstance()
		{
			return (UI_goldcoin)FairyGUI.UIPackage.CreateObject("UIDoggame", "goldcoin");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n92 = (FairyGUI.GImage)GetChildAt(0);
		}
	}
}
