/*
 * Creates this component from the UIDoggame package and keeps its first child, which must be a
 * movie clip, in m_n112 so callers can reach it without a lookup.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_level4_dog : GComponent
	{
		public GMovieClip m_n112;

		public const string URL = "ui://nttwkbgri2ord20p";

		public UI_level4_dog()
		{
		}

		public static UI_level4_dog CreateInstance()
		{
			return (UI_level4_dog)UIPackage.CreateObject("UIDoggame", "level4_dog");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n112 = (GMovieClip)GetChildAt(0);
		}
	}
}
