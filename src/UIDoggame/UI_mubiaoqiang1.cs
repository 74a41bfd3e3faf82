/*
 * Creates this component from the UIDoggame package and keeps its first child in m_n236; the cast
 * throws if that child is not an image.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_mubiaoqiang1 : GComponent
	{
		public GImage m_n236;

		public const string URL = "ui://nttwkbgrq59zd2va";

		public UI_mubiaoqiang1()
		{
		}

		public static UI_mubiaoqiang1 CreateInstance()
		{
			return (UI_mubiaoqiang1)UIPackage.CreateObject("UIDoggame", "mubiaoqiang1");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n236 = (GImage)GetChildAt(0);
		}
	}
}
