/*
 * Binds the jiqiyoudian item, caching its single image at child index 0 and its first transition
 * as m_selected once the base has built both.
 */
namespace UIDoggame
{
	public class UI_jiqiyoudian : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n176;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgrveqwd2w5";

		public static UI_jiqiyoudian CreateInstance()
		{
			return (UI_jiqiyoudian)FairyGUI.UIPackage.CreateObject("UIDoggame", "jiqiyoudian");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n176 = (FairyGUI.GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
