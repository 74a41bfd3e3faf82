/*
 * Wraps the UIDoggame package item GameOverLabel. CreateInstance builds it through UIPackage, and
 * ConstructFromXML then caches its first two children as images and its first transition.
 */
namespace UIDoggame
{
	public class UI_GameOverLabel : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n54;
		public FairyGUI.GImage m_n55;
		public FairyGUI.Transition m_t0;
		public const string URL = "ui://nttwkbgragexd1x9";

		public static UI_GameOverLabel CreateInstance()
		{
			return (UI_GameOverLabel)FairyGUI.UIPackage.CreateObject("UIDoggame", "GameOverLabel");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n54 = (FairyGUI.GImage)GetChildAt(0);
			m_n55 = (FairyGUI.GImage)GetChildAt(1);
			m_t0 = GetTransitionAt(0);
		}
	}
}
