/*
 * Wraps the kongpaodao component from the UIDoggame package and, once FairyGUI has built it, keeps
 * its first transition in m_selected so callers can play it directly.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_kongpaodao : GComponent
	{
		public Transition m_selected;

		public const string URL = "ui://nttwkbgrdrcld2a7";

		public UI_kongpaodao()
		{
		}

		public static UI_kongpaodao CreateInstance()
		{
			return (UI_kongpaodao)UIPackage.CreateObject("UIDoggame", "kongpaodao");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_selected = GetTransitionAt(0);
		}
	}
}
