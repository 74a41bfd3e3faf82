/*
 * Creates the koushuibangqiu component from the UIDoggame package and, after FairyGUI builds its
 * children, caches the first child as the image m_n224 so callers can reach it without a lookup.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_koushuibangqiu : GComponent
	{
		public GImage m_n224;

		public const string URL = "ui://nttwkbgrlcjjd32e";

		public UI_koushuibangqiu()
		{
		}

		public static UI_koushuibangqiu CreateInstance()
		{
			return (UI_koushuibangqiu)UIPackage.CreateObject("UIDoggame", "koushuibangqiu");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n224 = (GImage)GetChildAt(0);
		}
	}
}
