/*
 * Binds the dianzi item, caching its image child at index 0 and its first transition as m_selected
 * once the base has built both.
 */
namespace UIDoggame
{
	public class UI_dianzi : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n108;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgri2ord20o";

		public static UI_dianzi CreateInstance()
		{
			return (UI_dianzi)FairyGUI.UIPackage.CreateObject("UIDoggame", "dianzi");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n108 = (FairyGUI.GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
