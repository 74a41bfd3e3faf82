/*
 * Binds the "UIWhichDay" component of the "UIDoggame" package to typed fields. CreateInstance
 * builds it through UIPackage, and ConstructFromXML stores its nine children by position once the
 * base class has created them.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_UIWhichDay : FairyGUI.GComponent
	{
		public UI_UIBack m_n44;
		public UI_xianzhi m_xianzhi;
		public FairyGUI.GGraph m_n46;
		public FairyGUI.GTextField m_daynotice;
		public FairyGUI.GTextField m_lblTitle;
		public FairyGUI.GTextField m_lblLevelName;
		public FairyGUI.GMovieClip m_n51;
		public FairyGUI.GGroup m_n50;
		public UI_tilibtn m_n52;
		public const string URL = "ui://nttwkbgrdvest7";

		public static UI_UIWhichDay CreateInstance()
		{
			return (UI_UIWhichDay)UIPackage.CreateObject("UIDoggame", "UIWhichDay");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			// Child 0 is itself a generated component class, so this cast needs the package to
			// build that child as a UI_UIBack too.
			m_n44 = (UI_UIBack)GetChildAt(0);
			m_xianzhi = (UI_xianzhi)GetChildAt(1);
			m_n46 = (FairyGUI.GGraph)GetChildAt(2);
			m_daynotice = (FairyGUI.GTextField)GetChildAt(3);
			m_lblTitle = (FairyGUI.GTextField)GetChildAt(4);
			m_lblLevelName = (FairyGUI.GTextField)GetChildAt(5);
			m_n51 = (FairyGUI.GMovieClip)GetChildAt(6);
			m_n50 = (FairyGUI.GGroup)GetChildAt(7);
			m_n52 = (UI_tilibtn)GetChildAt(8);
		}
	}
}
