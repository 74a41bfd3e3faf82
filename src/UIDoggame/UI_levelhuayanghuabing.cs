/*
 * Wraps the huayanghuabing level screen from the UIDoggame package, caching its first controller
 * as m_sceneChange and its first three children, in order, as m_Content, m_UI and m_block.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_levelhuayanghuabing : GComponent
	{
		public Controller m_sceneChange;
		public UI_contenthuayanghuabing m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgri2ord21p";

		public UI_levelhuayanghuabing()
		{
		}

		public static UI_levelhuayanghuabing CreateInstance()
		{
			return (UI_levelhuayanghuabing)UIPackage.CreateObject("UIDoggame", "levelhuayanghuabing");
		}

		public override void ConstructFromXML(XML xml)
		{
			// The base call has to come first, because it creates the children read below.
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			m_Content = (UI_contenthuayanghuabing)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
