/*
 * Creates the mensuo component from the UIDoggame package and caches its first child image as
 * m_n210 and its first transition as m_selected once the base build is done.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_mensuo : GComponent
	{
		public GImage m_n210;
		public Transition m_selected;

		public const string URL = "ui://nttwkbgridcwd2dg";

		public UI_mensuo()
		{
		}

		public static UI_mensuo CreateInstance()
		{
			return (UI_mensuo)UIPackage.CreateObject("UIDoggame", "mensuo");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n210 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
