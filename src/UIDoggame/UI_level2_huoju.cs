/*
 * Creates this component from the UIDoggame package and, once its children are built, stores the
 * first child image in m_n62 and the first transition in m_selected for callers to play.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_level2_huoju : GComponent
	{
		public GImage m_n62;
		public Transition m_selected;

		public const string URL = "ui://nttwkbgrglu0d1z5";

		public UI_level2_huoju()
		{
		}

		public static UI_level2_huoju CreateInstance()
		{
			return (UI_level2_huoju)UIPackage.CreateObject("UIDoggame", "level2_huoju");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n62 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
