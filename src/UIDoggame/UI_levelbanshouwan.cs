/*
 * Wraps one level screen from the UIDoggame package, caching its first controller as m_sceneChange
 * and its first three children as m_Content, m_UI and m_block.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_levelbanshouwan : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentbanshouwan m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrveqwd2vm";

		public UI_levelbanshouwan()
		{
		}

		public static UI_levelbanshouwan CreateInstance()
		{
			return (UI_levelbanshouwan)UIPackage.CreateObject("UIDoggame", "levelbanshouwan");
		}

		public override void ConstructFromXML(XML xml)
		{
			// The base call builds the controllers and children first; the lookups below depend on
			// it.
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			m_Content = (UI_contentbanshouwan)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
