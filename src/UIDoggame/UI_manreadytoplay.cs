/*
 * Creates this component from the UIDoggame package and, after FairyGUI builds it, keeps the first
 * child image in m_n257 and the first transition in m_selected so callers can play it.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_manreadytoplay : GComponent
	{
		public GImage m_n257;
		public Transition m_selected;

		public const string URL = "ui://nttwkbgrlcjjd32b";

		public UI_manreadytoplay()
		{
		}

		public static UI_manreadytoplay CreateInstance()
		{
			return (UI_manreadytoplay)UIPackage.CreateObject("UIDoggame", "manreadytoplay");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n257 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
