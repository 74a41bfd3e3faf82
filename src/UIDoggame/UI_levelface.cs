/*
 * Wraps one level screen from the UIDoggame package, caching its first controller as m_sceneChange
 * and its first three children as m_Content, m_UI and m_block.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_levelface : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentface m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrxefnd32i";

		public UI_levelface()
		{
		}

		public static UI_levelface CreateInstance()
		{
			return (UI_levelface)UIPackage.CreateObject("UIDoggame", "levelface");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Casts follow the child order in the package; another type at an index throws.
			m_Content = (UI_contentface)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
