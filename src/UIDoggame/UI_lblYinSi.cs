/*
 * Creates this component from the UIDoggame package and keeps its first child as the text field
 * m_lblno, so callers can change its text without a lookup.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_lblYinSi : GComponent
	{
		public GTextField m_lblno;

		public const string URL = "ui://nttwkbgrc6q5d152";

		public UI_lblYinSi()
		{
		}

		public static UI_lblYinSi CreateInstance()
		{
			return (UI_lblYinSi)UIPackage.CreateObject("UIDoggame", "lblYinSi");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_lblno = (GTextField)GetChildAt(0);
		}
	}
}
