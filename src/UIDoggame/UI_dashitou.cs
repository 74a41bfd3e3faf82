/*
 * Binds the dashitou item. After base construction, the child at index 0 is cast to GImage and
 * transition 0 is kept as m_selected.
 */
namespace UIDoggame
{
	public class UI_dashitou : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n161;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgrdrcld2bn";

		public static UI_dashitou CreateInstance()
		{
			return (UI_dashitou)FairyGUI.UIPackage.CreateObject("UIDoggame", "dashitou");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n161 = (FairyGUI.GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
