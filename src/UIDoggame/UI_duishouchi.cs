/*
 * Binds the duishouchi item, keeping its image at child index 0 and its first transition as
 * m_selected once the base construction is done.
 */
namespace UIDoggame
{
	public class UI_duishouchi : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n249;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgrs3utd311";

		public static UI_duishouchi CreateInstance()
		{
			return (UI_duishouchi)FairyGUI.UIPackage.CreateObject("UIDoggame", "duishouchi");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n249 = (FairyGUI.GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
