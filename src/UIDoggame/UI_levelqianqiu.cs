/*
 * Wraps a level screen from the UIDoggame package, caching its first controller as m_sceneChange
 * and children 0 to 2 as m_Content, m_UI and m_block.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_levelqianqiu : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentqianqiu m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrdrcld2b7";

		public UI_levelqianqiu()
		{
		}

		public static UI_levelqianqiu CreateInstance()
		{
			return (UI_levelqianqiu)UIPackage.CreateObject("UIDoggame", "levelqianqiu");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Builds the controllers and children first, so the index lookups below can find them.
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			m_Content = (UI_contentqianqiu)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
