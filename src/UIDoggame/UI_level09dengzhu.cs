/*
 * Builds this component from the UIDoggame package, then caches its first two children as the
 * images m_n93 and m_n91 and its first transition as m_selected. The casts throw if a child of
 * another type sits at those indices.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_level09dengzhu : GComponent
	{
		public GImage m_n93;
		public GImage m_n91;
		public Transition m_selected;

		public const string URL = "ui://nttwkbgropocd2cv";

		public UI_level09dengzhu()
		{
		}

		public static UI_level09dengzhu CreateInstance()
		{
			return (UI_level09dengzhu)UIPackage.CreateObject("UIDoggame", "level09dengzhu");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n93 = (GImage)GetChildAt(0);
			m_n91 = (GImage)GetChildAt(1);
			m_selected = GetTransitionAt(0);
		}
	}
}
