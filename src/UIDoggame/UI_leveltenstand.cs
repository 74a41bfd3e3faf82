/*
 * Creates this component from the UIDoggame package and, after it is built, stores its first child
 * image in m_n199 and its first transition in m_selected for callers to play.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_leveltenstand : GComponent
	{
		public GImage m_n199;
		public Transition m_selected;

		public const string URL = "ui://nttwkbgridcwd2dn";

		public UI_leveltenstand()
		{
		}

		public static UI_leveltenstand CreateInstance()
		{
			return (UI_leveltenstand)UIPackage.CreateObject("UIDoggame", "leveltenstand");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n199 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
