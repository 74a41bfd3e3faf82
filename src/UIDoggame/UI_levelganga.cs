/*
 * Wraps a level screen from the UIDoggame package, caching its first controller as m_sceneChange
 * and children 0 to 2 as m_Content, m_UI and m_block.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_levelganga : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentganga m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgridcwd2o5";

		public UI_levelganga()
		{
		}

		public static UI_levelganga CreateInstance()
		{
			return (UI_levelganga)UIPackage.CreateObject("UIDoggame", "levelganga");
		}

		public override void ConstructFromXML(XML xml)
		{
			// The base call creates the children and controllers that the lookups below need.
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			m_Content = (UI_contentganga)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
