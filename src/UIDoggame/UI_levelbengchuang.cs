/*
 * Wraps a level screen from the UIDoggame package: after the base build it caches the first
 * controller as m_sceneChange and children 0 to 2 as m_Content, m_UI and m_block.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_levelbengchuang : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentbengchuang m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrveqwd2vt";

		public UI_levelbengchuang()
		{
		}

		public static UI_levelbengchuang CreateInstance()
		{
			return (UI_levelbengchuang)UIPackage.CreateObject("UIDoggame", "levelbengchuang");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Must run first, since it creates the children read below.
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			m_Content = (UI_contentbengchuang)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
