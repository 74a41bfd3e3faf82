/*
 * Wraps a level screen from the UIDoggame package, caching its first controller as m_sceneChange
 * and its first three children as m_Content, m_UI and m_block.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_levelxingfenji : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentxingfenji m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrf7oud1zb";

		public UI_levelxingfenji()
		{
		}

		public static UI_levelxingfenji CreateInstance()
		{
			return (UI_levelxingfenji)UIPackage.CreateObject("UIDoggame", "levelxingfenji");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Each cast relies on child order; a child of another type at this index throws here.
			m_Content = (UI_contentxingfenji)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
