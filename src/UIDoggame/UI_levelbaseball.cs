/*
 * Wraps one level screen from the UIDoggame package, caching its first controller as m_sceneChange
 * and its first three children as m_Content, m_UI and m_block.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_levelbaseball : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentbaseball m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrveqwd2vq";

		public UI_levelbaseball()
		{
		}

		public static UI_levelbaseball CreateInstance()
		{
			return (UI_levelbaseball)UIPackage.CreateObject("UIDoggame", "levelbaseball");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// Each cast depends on the child order in the package; a child of another type here
			// throws.
			m_Content = (UI_contentbaseball)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
