/*
 * Wraps a level screen from the UIDoggame package: once built, its first controller goes to
 * m_sceneChange and children 0, 1 and 2 go to m_Content, m_UI and m_block.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_leveldognoentry : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentdognoentry m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgriqb0vw";

		public UI_leveldognoentry()
		{
		}

		public static UI_leveldognoentry CreateInstance()
		{
			return (UI_leveldognoentry)UIPackage.CreateObject("UIDoggame", "leveldognoentry");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Runs first so the children and controllers exist.
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			m_Content = (UI_contentdognoentry)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
