/*
 * Wraps a level screen from the UIDoggame package, caching its first controller as m_sceneChange
 * and children 0 to 2, in order, as m_Content, m_UI and m_block.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_leveltiaoyuan : GComponent
	{
		public Controller m_sceneChange;
		public UI_contenttiaoyuan m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrxefnd32v";

		public UI_leveltiaoyuan()
		{
		}

		public static UI_leveltiaoyuan CreateInstance()
		{
			return (UI_leveltiaoyuan)UIPackage.CreateObject("UIDoggame", "leveltiaoyuan");
		}

		public override void ConstructFromXML(XML xml)
		{
			// The base call must come first, because it creates the controllers and children read
			// below.
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			m_Content = (UI_contenttiaoyuan)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
