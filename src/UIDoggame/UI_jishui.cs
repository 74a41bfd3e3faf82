/*
 * Binds the jishui item of UIDoggame, caching its image at child index 0 and transition 0, which
 * is exposed as m_selected.
 */
namespace UIDoggame
{
	public class UI_jishui : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n165;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgrdrcld2bp";

		public static UI_jishui CreateInstance()
		{
			return (UI_jishui)FairyGUI.UIPackage.CreateObject("UIDoggame", "jishui");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n165 = (FairyGUI.GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
