/*
 * Binds the dogyongku item, caching a movie clip at child index 0 and an image at index 1; no
 * transition is fetched.
 */
namespace UIDoggame
{
	public class UI_dogyongku : FairyGUI.GComponent
	{
		public FairyGUI.GMovieClip m_n0;
		public FairyGUI.GImage m_n1;
		public const string URL = "ui://nttwkbgrxc7yd34b";

		public static UI_dogyongku CreateInstance()
		{
			return (UI_dogyongku)FairyGUI.UIPackage.CreateObject("UIDoggame", "dogyongku");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n0 = (FairyGUI.GMovieClip)GetChildAt(0);
			m_n1 = (FairyGUI.GImage)GetChildAt(1);
		}
	}
}
