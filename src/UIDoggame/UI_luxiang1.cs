/*
 * Builds this component from the UIDoggame package and, once its children exist, caches the first
 * child image as m_n187 and the first transition as m_selected for callers.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_luxiang1 : GComponent
	{
		public GImage m_n187;
		public Transition m_selected;

		public const string URL = "ui://nttwkbgrs3utd320";

		public UI_luxiang1()
		{
		}

		public static UI_luxiang1 CreateInstance()
		{
			return (UI_luxiang1)UIPackage.CreateObject("UIDoggame", "luxiang1");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n187 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
