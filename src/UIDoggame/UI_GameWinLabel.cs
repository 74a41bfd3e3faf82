/*
 * Binds the GameWinLabel item by position: children 0 and 1 are cast to GImage and transition 0 is
 * cached, so reordering them in the package changes or breaks these bindings.
 */
namespace UIDoggame
{
	public class UI_GameWinLabel : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n48;
		public FairyGUI.GImage m_n49;
		public FairyGUI.Transition m_t0;
		public const string URL = "ui://nttwkbgragexd1xa";

		public static UI_GameWinLabel CreateInstance()
		{
			return (UI_GameWinLabel)FairyGUI.UIPackage.CreateObject("UIDoggame", "GameWinLabel");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n48 = (FairyGUI.GImage)GetChildAt(0);
			m_n49 = (FairyGUI.GImage)GetChildAt(1);
			m_t0 = GetTransitionAt(0);
		}
	}
}
