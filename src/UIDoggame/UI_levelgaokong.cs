/*
 * Wraps a level screen from the UIDoggame package, caching its first controller as m_sceneChange
 * and its first three children as m_Content, m_UI and m_block.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_levelgaokong : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentgaokong m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgrs3utd31j";

		public UI_levelgaokong()
		{
		}

		public static UI_levelgaokong CreateInstance()
		{
			return (UI_levelgaokong)UIPackage.CreateObject("UIDoggame", "levelgaokong");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			// These casts throw if the package places a child of another type at these indices.
			m_Content = (UI_contentgaokong)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
