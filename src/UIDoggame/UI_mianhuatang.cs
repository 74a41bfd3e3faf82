/*
 * Creates this component from the UIDoggame package and keeps its first child in m_n124; the cast
 * throws if that child is not an image.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_mianhuatang : GComponent
	{
		public GImage m_n124;

		public const string URL = "ui://nttwkbgri2ord22v";

		public UI_mianhuatang()
		{
		}

		public static UI_mianhuatang CreateInstance()
		{
			return (UI_mianhuatang)UIPackage.CreateObject("UIDoggame", "mianhuatang");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n124 = (GImage)GetChildAt(0);
		}
	}
}
