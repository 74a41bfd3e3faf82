/*
 * Binds the eatba2 item. It is laid out like UI_eatba1, except that its cached image field is
 * m_n238 and it has its own item name and URL.
 */
namespace UIDoggame
{
	public class UI_eatba2 : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n238;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgrveqwd2ww";

		public static UI_eatba2 CreateInstance()
		{
			return (UI_eatba2)FairyGUI.UIPackage.CreateObject("UIDoggame", "eatba2");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n238 = (FairyGUI.GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
