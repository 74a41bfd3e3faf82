/*
 * Binds the dadong item of UIDoggame, caching its image child at index 0 and its first transition,
 * which is exposed as m_selected.
 */
namespace UIDoggame
{
	public class UI_dadong : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n160;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgrdrcld2bo";

		public static UI_dadong CreateInstance()
		{
			return (UI_dadong)FairyGUI.UIPackage.CreateObject("UIDoggame", "dadong");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n160 = (FairyGUI.GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
