/*
 * Creates this component from the UIDoggame package and keeps its first child, which must be an
 * image, in m_n293 for callers to use.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_mubiaoqiang3 : GComponent
	{
		public GImage m_n293;

		public const string URL = "ui://nttwkbgrveqwd2vk";

		public UI_mubiaoqiang3()
		{
		}

		public static UI_mubiaoqiang3 CreateInstance()
		{
			return (UI_mubiaoqiang3)UIPackage.CreateObject("UIDoggame", "mubiaoqiang3");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n293 = (GImage)GetChildAt(0);
		}
	}
}
