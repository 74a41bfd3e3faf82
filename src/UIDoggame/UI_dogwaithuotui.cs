/*
 * Binds the dogwaithuotui item, caching its movie clip at child index 0 and its first transition,
 * which is named m_selected here.
 */
namespace UIDoggame
{
	public class UI_dogwaithuotui : FairyGUI.GComponent
	{
		public FairyGUI.GMovieClip m_n225;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgridcwd2o1";

		public static UI_dogwaithuotui CreateInstance()
		{
			return (UI_dogwaithuotui)FairyGUI.UIPackage.CreateObject("UIDoggame", "dogwaithuotui");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n225 = (FairyGUI.GMovieClip)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
