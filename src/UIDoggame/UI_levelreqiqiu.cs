/*
 * Wraps one level screen from the UIDoggame package, caching its first controller as m_sceneChange
 * and its first three children as m_Content, m_UI and m_block.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_levelreqiqiu : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentreqiqiu m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrveqwd30r";

		public UI_levelreqiqiu()
		{
		}

		public static UI_levelreqiqiu CreateInstance()
		{
			return (UI_levelreqiqiu)UIPackage.CreateObject("UIDoggame", "levelreqiqiu");
		}

		public override void ConstructFromXML(XML xml)
		{
			// The base call must run first, because it creates the children read below.
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			m_Content = (UI_contentreqiqiu)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
