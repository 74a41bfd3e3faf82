/*
 * Binds the jiesuo item of UIDoggame, caching its image at child index 0 and transition 0, which
 * is exposed as m_selected.
 */
namespace UIDoggame
{
	public class UI_jiesuo : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n135;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgridcwd2of";

		public static UI_jiesuo CreateInstance()
		{
			return (UI_jiesuo)FairyGUI.UIPackage.CreateObject("UIDoggame", "jiesuo");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n135 = (FairyGUI.GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
