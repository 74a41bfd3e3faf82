/*
 * Creates the lighter component from the UIDoggame package and keeps its first child, which must
 * be an image, in m_n56 for callers to use.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_lighter : GComponent
	{
		public GImage m_n56;

		public const string URL = "ui://nttwkbgrglu0d1y5";

		public UI_lighter()
		{
		}

		public static UI_lighter CreateInstance()
		{
			return (UI_lighter)UIPackage.CreateObject("UIDoggame", "lighter");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n56 = (GImage)GetChildAt(0);
		}
	}
}
