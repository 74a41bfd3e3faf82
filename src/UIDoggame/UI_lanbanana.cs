/*
 * Creates the lanbanana component from the UIDoggame package and keeps its first child in m_n215;
 * the cast throws if that child is not an image.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_lanbanana : GComponent
	{
		public GImage m_n215;

		public const string URL = "ui://nttwkbgrveqwd2x0";

		public UI_lanbanana()
		{
		}

		public static UI_lanbanana CreateInstance()
		{
			return (UI_lanbanana)UIPackage.CreateObject("UIDoggame", "lanbanana");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n215 = (GImage)GetChildAt(0);
		}
	}
}
