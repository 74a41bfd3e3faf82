/*
 * Binds the dashuceshenzhanzhe item of UIDoggame, caching its single bound child, the image at
 * index 0, once construction finishes.
 */
namespace UIDoggame
{
	public class UI_dashuceshenzhanzhe : FairyGUI.GComponent
	{
		public FairyGUI.GImage m_n204;
		public const string URL = "ui://nttwkbgrr1nyd33i";

		public static UI_dashuceshenzhanzhe CreateInstance()
		{
			return (UI_dashuceshenzhanzhe)FairyGUI.UIPackage.CreateObject("UIDoggame", "dashuceshenzhanzhe");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n204 = (FairyGUI.GImage)GetChildAt(0);
		}
	}
}
