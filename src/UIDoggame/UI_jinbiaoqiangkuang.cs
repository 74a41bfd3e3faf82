/*
 * Binds the jinbiaoqiangkuang item, keeping the image at child index 0 and the first transition as
 * m_selected, both fetched by position after the base runs.
 */
namespace UIDoggame
{
	public class UI_jinbiaoqiangkuang : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n262;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgrq59zd2v8";

		public static UI_jinbiaoqiangkuang CreateInstance()
		{
			return (UI_jinbiaoqiangkuang)FairyGUI.UIPackage.CreateObject("UIDoggame", "jinbiaoqiangkuang");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n262 = (FairyGUI.GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
