/*
 * Binds the jiqimeidian item, caching two images at child indices 0 and 1 plus transition 0 as
 * m_selected. All three are fetched by position after base construction.
 */
namespace UIDoggame
{
	public class UI_jiqimeidian : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n180;
		public FairyGUI.GImage m_n181;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgrveqwd2w1";

		public static UI_jiqimeidian CreateInstance()
		{
			return (UI_jiqimeidian)FairyGUI.UIPackage.CreateObject("UIDoggame", "jiqimeidian");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n180 = (FairyGUI.GImage)GetChildAt(0);
			m_n181 = (FairyGUI.GImage)GetChildAt(1);
			m_selected = GetTransitionAt(0);
		}
	}
}
