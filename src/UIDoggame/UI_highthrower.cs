/*
 * Binds the highthrower item, caching its image at child index 0 and its first transition as
 * m_selected, both fetched by position after base construction.
 */
namespace UIDoggame
{
	public class UI_highthrower : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n249;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgrq59zd2vg";

		public static UI_highthrower CreateInstance()
		{
			return (UI_highthrower)FairyGUI.UIPackage.CreateObject("UIDoggame", "highthrower");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n249 = (FairyGUI.GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
