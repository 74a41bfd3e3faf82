/*
 * Binds the ItemDogNoEntryLabel item of UIDoggame, keeping one child, the image at index 0, and
 * its first transition, which is stored under the name m_selected.
 */
namespace UIDoggame
{
	public class UI_ItemDogNoEntryLabel : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n74;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgragexd1x7";

		public static UI_ItemDogNoEntryLabel CreateInstance()
		{
			return (UI_ItemDogNoEntryLabel)FairyGUI.UIPackage.CreateObject("UIDoggame", "ItemDogNoEntryLabel");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n74 = (FairyGUI.GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
