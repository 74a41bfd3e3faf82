/*
 * Typed view of the achieveitem package component. CreateInstance builds it from UIDoggame, and
 * ConstructFromXML binds four children by position. The package's child order must therefore match
 * these casts, or a cast throws.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;
	using System;
	using UnityEngine;

	public class UI_achieveitem : GComponent
	{
		public int NumberId;
		public Achievements mAchievements;

		public GLoader m_achieveitem;
		public GImage m_n59;
		public GTextField m_n56;
		public GImage m_n58;
		public const string URL = "ui://nttwkbgrl8v3sa";

		public static UI_achieveitem CreateInstance()
		{
			return (UI_achieveitem)UIPackage.CreateObject("UIDoggame", "achieveitem");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_achieveitem = (GLoader)GetChildAt(0);
			m_n59 = (GImage)GetChildAt(1);
			m_n56 = (GTextField)GetChildAt(2);
			m_n58 = (GImage)GetChildAt(3);
		}
	}
}
