/*
 * Wraps one level screen from the UIDoggame package, caching its first controller as m_sceneChange
 * and its first three children as m_Content, m_UI and m_block.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_levelbiaoqiang : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentbiaoqiang m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrq59zd2v6";

		public UI_levelbiaoqiang()
		{
		}

		public static UI_levelbiaoqiang CreateInstance()
		{
			return (UI_levelbiaoqiang)UIPackage.CreateObject("UIDoggame", "levelbiaoqiang");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// The casts rely on the package's child order; a child of another type at an index
			// throws.
			m_Content = (UI_contentbiaoqiang)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
