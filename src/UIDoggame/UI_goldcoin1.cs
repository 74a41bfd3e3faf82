/*
 * Binds the goldcoin1 item. It is built like UI_goldcoin with the same field name m_n92, but it
 * has a separate item name and URL.
 */
namespace UIDoggame
{
	public class UI_goldcoin1 : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n92;
		public const string URL = "ui://nttwkbgri2ord22w";

		public static UI_goldcoin1 CreateInstance()
		{
			return (UI_goldcoin1)FairyGUI.UIPackage.CreateObject("UIDoggame", "goldcoin1");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n92 = (FairyGUI.GImage)GetChildAt(0);
		}
	}
}
