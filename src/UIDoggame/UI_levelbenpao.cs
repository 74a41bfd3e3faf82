/*
 * Wraps a level screen from the UIDoggame package, caching its first controller as m_sceneChange
 * and its first three children, in order, as m_Content, m_UI and m_block.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_levelbenpao : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentbenpao m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrdrcld2bg";

		public UI_levelbenpao()
		{
		}

		public static UI_levelbenpao CreateInstance()
		{
			return (UI_levelbenpao)UIPackage.CreateObject("UIDoggame", "levelbenpao");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Builds the controllers and children that the index lookups below read.
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			m_Content = (UI_contentbenpao)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
