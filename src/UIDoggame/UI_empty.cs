/*
 * Binds the empty item, which caches no child at all, only its first transition as m_selected.
 */
namespace UIDoggame
{
	public class UI_empty : FairyGUI.GComponent
	{
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgrdrcld29y";

		public static UI_empty CreateInstance()
		{
			return (UI_empty)FairyGUI.UIPackage.CreateObject("UIDoggame", "empty");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_selected = GetTransitionAt(0);
		}
	}
}
