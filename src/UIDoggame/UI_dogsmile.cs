/*
 * Binds the dogsmile item, caching three images by child index. Field names do not follow index
 * order: m_n184 is child 0 and m_n183 is child 1.
 */
namespace UIDoggame
{
	public class UI_dogsmile : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n184;
		public FairyGUI.GImage m_n183;
		public FairyGUI.GImage m_n185;
		public const string URL = "ui://nttwkbgrdrcld2bv";

		public static UI_dogsmile CreateInstance()
		{
			return (UI_dogsmile)FairyGUI.UIPackage.CreateObject("UIDoggame", "dogsmile");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n184 = (FairyGUI.GImage)GetChildAt(0);
			m_n183 = (FairyGUI.GImage)GetChildAt(1);
			m_n185 = (FairyGUI.GImage)GetChildAt(2);
		}
	}
}
