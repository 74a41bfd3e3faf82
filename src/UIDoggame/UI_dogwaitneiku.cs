/*
 * Binds the dogwaitneiku item. CreateInstance goes through UIPackage by package and item name,
 * then ConstructFromXML caches a movie clip and transition 0.
 */
namespace UIDoggame
{
	public class UI_dogwaitneiku : FairyGUI.GComponent
	{
		public FairyGUI.GMovieClip m_n109;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgridcwd2oa";

		public static UI_dogwaitneiku CreateInstance()
		{
			return (UI_dogwaitneiku)FairyGUI.UIPackage.CreateObject("UIDoggame", "dogwaitneiku");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n109 = (FairyGUI.GMovieClip)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
