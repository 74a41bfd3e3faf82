/*
 * Stamina button. Init installs its handlers on DataController, shows the current stamina at once
 * and opens the not-enough-stamina screen on tap. After that, DataController's per-second action
 * refreshes the countdown text.
 */
namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;
	using System;
	using UnityEngine;

	public class UI_tilibtn : GComponent
	{
		int i = 0;

		public GMovieClip m_n15;
		public GTextField m_n16;
		public GTextField m_n17;
		public GGroup m_n18;
		public const string URL = "ui://nttwkbgrn67xd33v";

		public void Init()
		{
			// These are assignments, not additions, so a later Init on another button replaces
			// this button's handlers.
			DataController.inst.ActionOneSecondPassed = ProcessSecondPassed;
			DataController.inst.ActionTiLiChanged = ProcessTiLiChanged;

			// Called at once so the stamina text is filled before the first change arrives.
			DataController.inst.ActionTiLiChanged();

			this.onClick.Add(ShowTiliAddUI);
		}

		private void ShowTiliAddUI(EventContext context)
		{
			GameController.inst.ShowTiLINotEnough();
		}

		private void ProcessSecondPassed()
		{

			this.m_n17.text = GetTime(DataController.inst.getAwardTime());

		}

		private void ProcessTiLiChanged()
		{
			this.m_n16.text = DataController.inst.getTiLi().ToString();
		}

		private string GetTime(long time)
		{
			// The countdown is shown one second lower, as mm:ss. For example, 125 becomes 124:
			// minute 2 and second 4, shown as "02:04".
			time--;

			float minute = Mathf.FloorToInt(time / 60f);
			float second = Mathf.FloorToInt(time - minute * 60);

			return minute.ToString("00") + ":" + second.ToString("00");
		}

		public static UI_tilibtn CreateInstance()
		{
			return (UI_tilibtn)UIPackage.CreateObject("UIDoggame", "tilibtn");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_n15 = (GMovieClip)(GetChildAt(0));
			m_n16 = (GTextField)(GetChildAt(1));
			m_n17 = (GTextField)(GetChildAt(2));
			m_n18 = (GGroup)(GetChildAt(3));
		}
	}
}
