/*
 * Builds the lachi component from the UIDoggame package and caches its first child, which must be
 * an image, in m_n129 for callers to use.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_lachi : GComponent
	{
		public GImage m_n129;

		public const string URL = "ui://nttwkbgrveqwd30t";

		public UI_lachi()
		{
		}

		public static UI_lachi CreateInstance()
		{
			return (UI_lachi)UIPackage.CreateObject("UIDoggame", "lachi");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n129 = (GImage)GetChildAt(0);
		}
	}
}
