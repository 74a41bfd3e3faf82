/*
 * Binds the dashuhuabing item, whose child 0 is cached as an image and transition 0 as m_selected;
 * any other children stay unbound.
 */
namespace UIDoggame
{
	public class UI_dashuhuabing : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n129;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgrdrcld29z";

		public static UI_dashuhuabing CreateInstance()
		{
			return (UI_dashuhuabing)FairyGUI.UIPackage.CreateObject("UIDoggame", "dashuhuabing");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n129 = (FairyGUI.GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
