/*
 * Binds the dashuzhanli item. The cast in CreateInstance holds only when UIPackage creates this
 * class for the item, which depends on it being registered as the item's extension.
 */
namespace UIDoggame
{
	public class UI_dashuzhanli : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n167;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgrdrcld2ca";

		public static UI_dashuzhanli CreateInstance()
		{
			return (UI_dashuzhanli)FairyGUI.UIPackage.CreateObject("UIDoggame", "dashuzhanli");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n167 = (FairyGUI.GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
