/*
 * Binds the ItemDoor item. CreateInstance asks UIPackage for it by package and item name, and
 * ConstructFromXML caches two images and two transitions in their index order.
 */
namespace UIDoggame
{
	public class UI_ItemDoor : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n71;
		public FairyGUI.GImage m_n72;
		public FairyGUI.Transition m_t0;
		public FairyGUI.Transition m_t1;
		public const string URL = "ui://nttwkbgragexd1x6";

		public static UI_ItemDoor CreateInstance()
		{
			return (UI_ItemDoor)FairyGUI.UIPackage.CreateObject("UIDoggame", "ItemDoor");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n71 = (FairyGUI.GImage)GetChildAt(0);
			m_n72 = (FairyGUI.GImage)GetChildAt(1);
			m_t0 = GetTransitionAt(0);
			m_t1 = GetTransitionAt(1);
		}
	}
}
