/*
 * Binds the "uncleafraid1" component of the "UIDoggame" package. It stores the single movie clip
 * and the first transition, which the class exposes as m_selected.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_uncleafraid1 : FairyGUI.GComponent
	{
		public FairyGUI.GMovieClip m_n184;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgrlcjjd323";

		public static UI_uncleafraid1 CreateInstance()
		{
			return (UI_uncleafraid1)UIPackage.CreateObject("UIDoggame", "uncleafraid1");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n184 = (FairyGUI.GMovieClip)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
