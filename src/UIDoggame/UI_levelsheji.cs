/*
 * Wraps a level screen from the UIDoggame package, caching its first controller as m_sceneChange
 * and children 0 to 2 as m_Content, m_UI and m_block.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_levelsheji : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentsheji m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrdrcld2a1";

		public UI_levelsheji()
		{
		}

		public static UI_levelsheji CreateInstance()
		{
			return (UI_levelsheji)UIPackage.CreateObject("UIDoggame", "levelsheji");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// The casts follow the package's child order; another type at an index throws.
			m_Content = (UI_contentsheji)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
