/*
 * Wraps a level screen from the UIDoggame package, caching its first controller as m_sceneChange
 * and its first three children as m_Content, m_UI and m_block.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_levelquanji : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentquanji m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgridcwd2d0";

		public UI_levelquanji()
		{
		}

		public static UI_levelquanji CreateInstance()
		{
			return (UI_levelquanji)UIPackage.CreateObject("UIDoggame", "levelquanji");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Each cast relies on the package's child order; a child of another type throws here.
			m_Content = (UI_contentquanji)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
