/*
 * Binds the dogwaitbiaoqiang item, whose child 0 must be a GMovieClip; any other type there makes
 * the cast throw InvalidCastException during construction.
 */
namespace UIDoggame
{
	public class UI_dogwaitbiaoqiang : FairyGUI.GComponent
	{
		public FairyGUI.GMovieClip m_n259;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgrq59zd2vh";

		public static UI_dogwaitbiaoqiang CreateInstance()
		{
			return (UI_dogwaitbiaoqiang)FairyGUI.UIPackage.CreateObject("UIDoggame", "dogwaitbiaoqiang");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n259 = (FairyGUI.GMovieClip)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
