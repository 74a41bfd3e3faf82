/*
 * Binds the ItemPen item of UIDoggame, caching its child at index 0 as an image once the base
 * construction has run.
 */
namespace UIDoggame
{
	public class UI_ItemPen : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n74;
		public const string URL = "ui://nttwkbgragexd1x8";

		public static UI_ItemPen CreateInstance()
		{
			return (UI_ItemPen)FairyGUI.UIPackage.CreateObject("UIDoggame", "ItemPen");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n74 = (FairyGUI.GImage)GetChildAt(0);
		}
	}
}
