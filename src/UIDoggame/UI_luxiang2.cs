/*
 * Builds this component from the UIDoggame package and, once its children exist, caches the first
 * child image as m_n188 and the first transition as m_selected for callers.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_luxiang2 : GComponent
	{
		public GImage m_n188;
		public Transition m_selected;

		public const string URL = "ui://nttwkbgrs3utd321";

		public UI_luxiang2()
		{
		}

		public static UI_luxiang2 CreateInstance()
		{
			return (UI_luxiang2)UIPackage.CreateObject("UIDoggame", "luxiang2");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n188 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
