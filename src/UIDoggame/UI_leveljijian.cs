/*
 * Wraps one level screen from the UIDoggame package, caching its first controller as m_sceneChange
 * and its first three children as m_Content, m_UI and m_block.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_leveljijian : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentjijian m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrxefnd32k";

		public UI_leveljijian()
		{
		}

		public static UI_leveljijian CreateInstance()
		{
			return (UI_leveljijian)UIPackage.CreateObject("UIDoggame", "leveljijian");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// The casts depend on child order; another type at an index throws.
			m_Content = (UI_contentjijian)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
