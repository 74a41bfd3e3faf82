/*
 * Binds the dogwaitbangqiu item of UIDoggame, caching the movie clip at child index 0 and the
 * first transition after base construction completes.
 */
namespace UIDoggame
{
	public class UI_dogwaitbangqiu : FairyGUI.GComponent
	{
		public FairyGUI.GMovieClip m_n271;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgrlcjjd32d";

		public static UI_dogwaitbangqiu CreateInstance()
		{
			return (UI_dogwaitbangqiu)FairyGUI.UIPackage.CreateObject("UIDoggame", "dogwaitbangqiu");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n271 = (FairyGUI.GMovieClip)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
