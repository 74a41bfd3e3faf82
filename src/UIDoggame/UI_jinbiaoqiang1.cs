/*
 * Binds the jinbiaoqiang1 item of UIDoggame, caching its image at child index 0 as m_n281 once
 * base construction has run.
 */
namespace UIDoggame
{
	public class UI_jinbiaoqiang1 : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n281;
		public const string URL = "ui://nttwkbgrq59zd2vf";

		public static UI_jinbiaoqiang1 CreateInstance()
		{
			return (UI_jinbiaoqiang1)FairyGUI.UIPackage.CreateObject("UIDoggame", "jinbiaoqiang1");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n281 = (FairyGUI.GImage)GetChildAt(0);
		}
	}
}
