/*
 * Binds the dogwaitbanana item, casting child 0 to GMovieClip and keeping transition 0 as
 * m_selected; both fields stay null until ConstructFromXML has run.
 */
namespace UIDoggame
{
	public class UI_dogwaitbanana : FairyGUI.GComponent
	{
		public FairyGUI.GMovieClip m_n241;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgrveqwd2wx";

		public static UI_dogwaitbanana CreateInstance()
		{
			return (UI_dogwaitbanana)FairyGUI.UIPackage.CreateObject("UIDoggame", "dogwaitbanana");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n241 = (FairyGUI.GMovieClip)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
