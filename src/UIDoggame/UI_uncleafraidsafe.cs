/*
 * Binds the "uncleafraidsafe" component of the "UIDoggame" package. It stores the single movie
 * clip and the first transition as m_selected, just as UI_uncleafraid1 does, apart from the item
 * name, address and clip field.
 */
using FairyGUI;
using FairyGUI.Utils;
using UnityEngine;

namespace UIDoggame
{
	public class UI_uncleafraidsafe : FairyGUI.GComponent
	{
		public FairyGUI.GMovieClip m_n186;
		public FairyGUI.Transition m_selected;
		public const string URL = "ui://nttwkbgrs3utd31z";

		public static UI_uncleafraidsafe CreateInstance()
		{
			return (UI_uncleafraidsafe)UIPackage.CreateObject("UIDoggame", "uncleafraidsafe");
		}

		public override void ConstructFromXML(FairyGUI.Utils.XML xml)
		{
			base.ConstructFromXML(xml);

			m_n186 = (FairyGUI.GMovieClip)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}
}
