/*
 * Builds this component from the UIDoggame package and, once its children exist, caches the first
 * child image as m_n189 and the first transition as m_selected for callers.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_luxiang3 : GComponent
	{
		public GImage m_n189;
		public Transition m_selected;

		public const string URL = "ui://nttwkbgrs3utd322";

		public UI_luxiang3()
		{
		}

		public static UI_luxiang3 CreateInstance()
		{
			return (UI_luxiang3)UIPackage.CreateObject("UIDoggame", "luxiang3");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n189 = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
