/*
 * Wraps this component from the UIDoggame package, caching the first child as the movie clip m_n94
 * and the first transition as m_selected once FairyGUI has built them.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_level3_dog : GComponent
	{
		public GMovieClip m_n94;
		public Transition m_selected;

		public const string URL = "ui://nttwkbgrf7oud1zk";

		public UI_level3_dog()
		{
		}

		public static UI_level3_dog CreateInstance()
		{
			return (UI_level3_dog)UIPackage.CreateObject("UIDoggame", "level3_dog");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n94 = (GMovieClip)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
