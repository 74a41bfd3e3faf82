/*
 * Wraps the dianranhuoju level screen from the UIDoggame package, caching its first controller as
 * m_sceneChange and its first three children as m_Content, m_UI and m_block.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_leveldianranhuoju : GComponent
	{
		public Controller m_sceneChange;
		public UI_contentdianranhuoju m_Content;
		public UI_UILevel m_UI;
		public UI_block m_block;
		public const string URL = "ui://nttwkbgriffqd1xe";

		public UI_leveldianranhuoju()
		{
		}

		public static UI_leveldianranhuoju CreateInstance()
		{
			return (UI_leveldianranhuoju)UIPackage.CreateObject("UIDoggame", "leveldianranhuoju");
		}

		public override void ConstructFromXML(XML xml)
		{
			// The base call must come first, because it creates the controllers and children read
			// below.
			base.ConstructFromXML(xml);

			m_sceneChange = GetControllerAt(0);
			m_Content = (UI_contentdianranhuoju)GetChildAt(0);
			m_UI = (UI_UILevel)GetChildAt(1);
			m_block = (UI_block)GetChildAt(2);
		}
	}
}
