/*
 * Wraps a level screen from the UIDoggame package, caching its first controller as m_sceneChange
 * and its first three children as m_Content, m_UI and m_block.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_leveltiaogao : GComponent
	{
		public Controller m_sceneChange;
		public UI_contenttiaogao m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgri2ord20j";

		public UI_leveltiaogao()
		{
		}

		public static UI_leveltiaogao CreateInstance()
		{
			return (UI_leveltiaogao)UIPackage.CreateObject("UIDoggame", "leveltiaogao");
		}

		public override void ConstructFromXML(XML xml)
		{
			// Creates the controllers and children first, so the lookups below can read them.
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			m_Content = (UI_contenttiaogao)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
