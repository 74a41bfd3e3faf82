/*
 * Binds the dogdianchi item. Unlike the image-based items, its child 0 is cast to GMovieClip and
 * cached beside its first transition as m_selected.
 */
namespace UIDoggame
{
	public class UI_dogdianchi : FairyGUI.GComponent
	{
		public FairyGUI.GMovieClip m_n178;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgrveqwd2w8";

		public static UI_dogdianchi CreateInstance()
		{
			return (UI_dogdianchi)FairyGUI.UIPackage.CreateObject("UIDoggame", "dogdianchi");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n178 = (FairyGUI.GMovieClip)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
