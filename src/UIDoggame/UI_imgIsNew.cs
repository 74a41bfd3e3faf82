/*
 * Binds the imgIsNew item. Its image child at index 0 is cached in a field that shares the item's
 * name, m_imgIsNew.
 */
namespace UIDoggame
{
	public class UI_imgIsNew : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_imgIsNew;
		public const string URL = "ui://nttwkbgrfj72d148";

		public static UI_imgIsNew CreateInstance()
		{
			return (UI_imgIsNew)FairyGUI.UIPackage.CreateObject("UIDoggame", "imgIsNew");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_imgIsNew = (FairyGUI.GImage)GetChildAt(0);
		}
	}
}
