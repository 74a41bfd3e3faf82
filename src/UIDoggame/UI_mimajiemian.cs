/*
 * Builds this component from the UIDoggame package and caches its first eight children by index:
 * two images, three UI_Buttonnum children, one UI_suokai, one UI_suoding and a group.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;

	public class UI_mimajiemian : GComponent
	{
		public GImage m_n145;
		public GImage m_n128;
		public UI_Buttonnum m_n140;
		public UI_Buttonnum m_n141;
		public UI_Buttonnum m_n142;
		public UI_suokai m_n144;
		public UI_suoding m_n143;
		public GGroup m_n146;
		public const string URL = "ui://nttwkbgridcwd2o6";

		public UI_mimajiemian()
		{
		}

		public static UI_mimajiemian CreateInstance()
		{
			return (UI_mimajiemian)UIPackage.CreateObject("UIDoggame", "mimajiemian");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n145 = (GImage)GetChildAt(0);
			m_n128 = (GImage)GetChildAt(1);
			// The three UI_Buttonnum children sit at indices 2 to 4. A child of another type at
			// any of these indices makes the cast throw.
			m_n140 = (UI_Buttonnum)GetChildAt(2);
			m_n141 = (UI_Buttonnum)GetChildAt(3);
			m_n142 = (UI_Buttonnum)GetChildAt(4);
			m_n144 = (UI_suokai)GetChildAt(5);
			m_n143 = (UI_suoding)GetChildAt(6);
			m_n146 = (GGroup)GetChildAt(7);
		}
	}
}
