namespace UIDoggame
{
	using FairyGUI;
	using FairyGUI.Utils;
	using System;
	using UnityEngine;

	/// <summary>
	/// Cell in the achievement lists; NumberId is the 1-based position and mAchievements the record
	/// it shows.
	/// </summary>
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

			// Children are bound by index, so reordering the component in the editor breaks these
			// casts.
			m_achieveitem = (GLoader)GetChildAt(0);
			m_n59 = (GImage)GetChildAt(1);
			m_n56 = (GTextField)GetChildAt(2);
			m_n58 = (GImage)GetChildAt(3);
		}
	}


	public class UI_compTrash : GComponent
	{
		public System.Action<string, string> onDropOn;

		public GImage m_BtnTrash;
		public Transition m_selected;
		public const string URL = "ui://nttwkbgrqrdkd14z";


		/// <summary>
		/// Plays the selected transition while something is dragged over the bin and stops it when
		/// the drag ends. onDropOn must be assigned before a drop, and receives the dropped
		/// object's name and then this component's name.
		/// </summary>
		public void stateBangding()
		{
			this.onDragMove.Add((context) =>
			{
				if (!this.m_selected.playing)
				{
					this.m_selected.Play();
				}
			});
			this.onDragEnd.Add((context) =>
			{
				if (this.m_selected.playing)
				{
					this.m_selected.Stop();
				}
			});



			this.onDrop.Add((context) =>
			{
				this.onDropOn((context.data as GObject).name, (context.sender as GObject).name);
			});
		}

		public static UI_compTrash CreateInstance()
		{
			return (UI_compTrash)UIPackage.CreateObject("UIDoggame", "compTrash");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_BtnTrash = (GImage)GetChildAt(0);
			m_selected = GetTransitionAt(0);
		}
	}

	public class UI_storyitem : GComponent
	{
		public int NumberId;
		public Controller m_c1;
		public GLoader m_achieveitem;
		public GImage m_n57;
		public GImage m_n58;
		public Transition m_t1;
		public const string URL = "ui://nttwkbgrk7ued14c";

		public static UI_storyitem CreateInstance()
		{
			return (UI_storyitem)UIPackage.CreateObject("UIDoggame", "storyitem");
		}

		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_achieveitem = (GLoader)GetChildAt(0);
			m_n57 = (GImage)GetChildAt(1);
			m_n58 = (GImage)GetChildAt(2);
			m_t1 = GetTransitionAt(0);
		}
	}

	/// <summary>
	/// Stamina button showing the current count and the refill timer.
	/// </summary>
	public class UI_tilibtn : GComponent
	{
		int i = 0;

		public GMovieClip m_n15;
		public GTextField m_n16;
		public GTextField m_n17;
		public GGroup m_n18;
		public const string URL = "ui://nttwkbgrn67xd33v";

		/// <summary>
		/// Assigning rather than adding the actions means only the most recently initialised button
		/// receives updates.
		/// </summary>
		public void Init()
		{
			DataController.inst.ActionOneSecondPassed = ProcessSecondPassed;
			DataController.inst.ActionTiLiChanged = ProcessTiLiChanged;

			// Called once right away so the count shows before the first change.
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

		/// <summary>
		/// Formats seconds as mm:ss after subtracting one. For example, 125 becomes 124, giving
		/// "02:04".
		/// </summary>
		private string GetTime(long time)
		{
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
