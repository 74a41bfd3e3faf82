/*
 * Builds and runs the achievement screen. Achievements are parsed from a JSON string, split by
 * Type into two lists, and shown as cells in two GLists, each with an unlocked/total counter.
 * Clicking a cell opens a full-screen detail popup at once, unless the entry is locked, was not
 * opened by ad, and ads are not removed. In that case the player is offered a rewarded ad, and
 * only its success marks the entry opened, redraws every cell through refresh and opens the popup.
 * Unlock, ad-opened and new-flag state live in DataController and Prefs. Init must run once before
 * any click or refresh.
 */
namespace UIDoggame
{
	using ETModel;
	using FairyGUI;
	using FairyGUI.Utils;
	using Newtonsoft.Json;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using UnityEngine;

	public class UI_UIAchievement : GComponent
	{
		/// <summary>
		/// Cell last clicked. Either click handler sets it before showAchievementDetail reads it,
		/// so that method depends on a prior click.
		/// </summary>
		UI_achieveitem m_UI_achieveitem;

		public Controller m_c1;
		public UI_UIBack m_n87;
		public UI_xianzhi m_xianzhi;
		public GList m_n100;
		public GTextField m_n101;
		public UI_Button m_n103;
		public UI_RedPointTip m_comRedPointTipRight;
		public GImage m_n106;
		public GTextField m_n115;
		public GGroup m_n110;
		public GList m_n68;
		public GTextField m_n83;
		public UI_Button m_n72;
		public UI_RedPointTip m_comRedPointTipLeft;
		public GImage m_n97;
		public GTextField m_n114;
		public GMovieClip m_loading1;
		public GTextField m_loading2;
		public GGroup m_n73;
		public GGroup m_n76;
		public UI_Button m_btnReturn;
		public const string URL = "ui://nttwkbgrl8v3s9";
		/// <summary>
		/// Parsed once, when the component is constructed, from
		/// GameController.inst.AchievementsJson, so that string must be filled before
		/// CreateInstance is called.
		/// </summary>
		private List<Achievements> AchievementsList = JsonConvert.DeserializeObject<List<Achievements>>(GameController.inst.AchievementsJson);

		/// <summary>
		/// Filled by Init in source order. Index i here is also child i of the matching GList, and
		/// refresh depends on that pairing.
		/// </summary>
		private List<Achievements> AchievementsListOfClear = new List<Achievements>();
		private List<Achievements> AchievementsListOfLose = new List<Achievements>();

		/// <summary>
		/// Creates one cell per achievement and adds the click handlers. Each call appends to the
		/// split lists, the GLists and the handlers, so it must run only once to keep the index
		/// pairing that refresh relies on.
		/// </summary>
		public void Init()
		{

			//分两个列表


			for (int i = 0; i < AchievementsList.Count; i++)
			{
				// Type is compared as a string: exactly "0" goes to the lose list, and any other
				// value goes to the clear list.
				if (AchievementsList[i].Type == "0")
					AchievementsListOfLose.Add(AchievementsList[i]);
				else
					AchievementsListOfClear.Add(AchievementsList[i]);
			}


			int loseClearNumber = 0;
			for (int i = 0; i < AchievementsListOfLose.Count; i++)
			{
				UI_achieveitem mUI_achieveitem = UI_achieveitem.CreateInstance();

				mUI_achieveitem.m_achieveitem.url = AchievementsListOfLose[i].TipURL;
				// NumberId and the shown number are 1-based positions within this list, so
				// numbering restarts at 1 for the clear list.
				mUI_achieveitem.NumberId = i + 1;
				mUI_achieveitem.mAchievements = AchievementsListOfLose[i];
				var state = DataController.inst.getAchievementsState(AchievementsListOfLose[i].Index);
				if (!state)
				{
					// A locked entry shows m_n58 only while it has not been opened by ad, and it
					// is grayed either way.
					mUI_achieveitem.m_n58.visible = DataController.inst.getNoAchievementsState(AchievementsListOfLose[i].Index) ? false : true;
					mUI_achieveitem.m_n59.visible = false;
					mUI_achieveitem.m_achieveitem.grayed = true;

				}
				else
				{
					mUI_achieveitem.m_n58.visible = false;
					// The lose list treats a new flag of -1 as new, while the clear list below
					// uses 1. updateAllNewNumber counts the same two values.
					mUI_achieveitem.m_n59.visible = DataController.inst.getAchievementsIsNew(mUI_achieveitem.mAchievements.Index) == -1 ? true : false;
					mUI_achieveitem.m_achieveitem.grayed = false;
					loseClearNumber++;
				}
				mUI_achieveitem.m_n56.text = (i + 1).ToString();
				this.m_n68.AddChild(mUI_achieveitem);

			}

			m_n68.onClickItem.Add(itemLoseClicked);

			int clearClearNumber = 0;
			for (int i = 0; i < AchievementsListOfClear.Count; i++)
			{
				UI_achieveitem mUI_achieveitem = UI_achieveitem.CreateInstance();

				mUI_achieveitem.m_achieveitem.url = AchievementsListOfClear[i].TipURL;
				mUI_achieveitem.NumberId = i + 1;
				mUI_achieveitem.mAchievements = AchievementsListOfClear[i];
				var state = DataController.inst.getAchievementsState(AchievementsListOfClear[i].Index);
				if (!state)
				{
					mUI_achieveitem.m_n58.visible = DataController.inst.getNoAchievementsState(AchievementsListOfClear[i].Index) ? false : true;
					mUI_achieveitem.m_n59.visible = false;
					mUI_achieveitem.m_achieveitem.grayed = true;
				}
				else
				{
					mUI_achieveitem.m_n58.visible = false;
					mUI_achieveitem.m_n59.visible = DataController.inst.getAchievementsIsNew(mUI_achieveitem.mAchievements.Index) == 1 ? true : false;
					mUI_achieveitem.m_achieveitem.grayed = false;
					clearClearNumber++;
				}
				mUI_achieveitem.m_n56.text = (i + 1).ToString();
				this.m_n100.AddChild(mUI_achieveitem);

			}

			m_n100.onClickItem.Add(itemClearClicked);

			m_loading1.visible = false;
			m_loading2.visible = false;

			// Shows unlocked over total: 3 unlocked out of 10 clear entries gives "3/10".
			this.m_n101.text = clearClearNumber + "/" + AchievementsListOfClear.Count;
			this.m_n83.text = loseClearNumber + "/" + AchievementsListOfLose.Count;

			updateAllNewNumber();
		}


		/// <summary>
		/// Redraws every existing cell from current DataController state without creating any
		/// cells. It assumes child i of m_n100 and m_n68 is the cell Init built for index i, and it
		/// does not recompute the m_n101 and m_n83 counters.
		/// </summary>
		private void refresh()
		{
			for (int i = 0; i < AchievementsListOfClear.Count; i++)
			{
				UI_achieveitem mUI_achieveitem = m_n100.GetChildAt(i) as UI_achieveitem;

				mUI_achieveitem.m_achieveitem.url = AchievementsListOfClear[i].TipURL;
				mUI_achieveitem.NumberId = i + 1;
				mUI_achieveitem.mAchievements = AchievementsListOfClear[i];
				var state = DataController.inst.getAchievementsState(AchievementsListOfClear[i].Index);
				if (!state)
				{
					mUI_achieveitem.m_n58.visible = DataController.inst.getNoAchievementsState(AchievementsListOfClear[i].Index) ? false : true;
					mUI_achieveitem.m_n59.visible = false;
					mUI_achieveitem.m_achieveitem.grayed = true;
				}
				else
				{
					mUI_achieveitem.m_n58.visible = false;
					mUI_achieveitem.m_n59.visible = DataController.inst.getAchievementsIsNew(mUI_achieveitem.mAchievements.Index) == 1 ? true : false;
					mUI_achieveitem.m_achieveitem.grayed = false;
				}
				mUI_achieveitem.m_n56.text = (i + 1).ToString();


			}


			for (int i = 0; i < AchievementsListOfLose.Count; i++)
			{
				UI_achieveitem mUI_achieveitem = m_n68.GetChildAt(i) as UI_achieveitem;


				mUI_achieveitem.m_achieveitem.url = AchievementsListOfLose[i].TipURL;
				mUI_achieveitem.NumberId = i + 1;
				mUI_achieveitem.mAchievements = AchievementsListOfLose[i];
				var state = DataController.inst.getAchievementsState(AchievementsListOfLose[i].Index);
				if (!state)
				{
					mUI_achieveitem.m_n58.visible = DataController.inst.getNoAchievementsState(AchievementsListOfLose[i].Index) ? false : true;
					mUI_achieveitem.m_n59.visible = false;
					mUI_achieveitem.m_achieveitem.grayed = true;

				}
				else
				{
					mUI_achieveitem.m_n58.visible = false;
					mUI_achieveitem.m_n59.visible = DataController.inst.getAchievementsIsNew(mUI_achieveitem.mAchievements.Index) == -1 ? true : false;
					mUI_achieveitem.m_achieveitem.grayed = false;

				}
				mUI_achieveitem.m_n56.text = (i + 1).ToString();


			}
		}

		private void itemClearClicked(EventContext context)
		{
			var item = context.data as UI_achieveitem;
			Log.Info(item.m_achieveitem.url);


			m_UI_achieveitem = item;

			// The analytics event name is a fixed prefix plus the cell's shown number, so cell 4
			// sends the prefix followed by "4".
			umengController.instance.UmengEvent("spjhcgcj" + m_UI_achieveitem.m_n56.text);

			var state = DataController.inst.getAchievementsState(item.mAchievements.Index);

			// Unlocked entries, entries opened by an ad, or any entry when ads are removed, open
			// directly; otherwise the player is offered a rewarded ad.
			if (state || Prefs.IsADRemoved || DataController.inst.getNoAchievementsState(item.mAchievements.Index))
			{
				showAchievementDetail();
			}
			else
			{
				// The yes callback requests the ad. The no callback is empty, so declining leaves
				// the entry locked.
				GameController.inst.showYNMessage("notice", "watchVideoGetHelp", () =>
				{
					GameController.inst.isTiliReward = false;


					// Only on ad success is the entry marked as ad-unlocked, the cells redrawn so
					// the lock mark disappears, and its detail opened.
					adController.instance.request_jili(string.Empty, () =>
					{
						DataController.inst.setNoAchievementsState(item.mAchievements.Index, 1);

						refresh();
						showAchievementDetail();
					});

				}, () =>
				{

				});


			}
		}

		/// <summary>
		/// Same flow as itemClearClicked but for the lose list. Only the analytics prefix differs.
		/// </summary>
		private void itemLoseClicked(EventContext context)
		{
			var item = context.data as UI_achieveitem;

			Log.Info(item.m_achieveitem.url);


			m_UI_achieveitem = item;

			umengController.instance.UmengEvent("spjhsbcj" + m_UI_achieveitem.m_n56.text);
			var state = DataController.inst.getAchievementsState(item.mAchievements.Index);

			if (state || Prefs.IsADRemoved || DataController.inst.getNoAchievementsState(item.mAchievements.Index))
			{

				showAchievementDetail();
			}
			else
			{
				GameController.inst.showYNMessage("notice", "watchVideoGetHelp", () =>
				{
					GameController.inst.isTiliReward = false;
					adController.instance.request_jili(string.Empty, () =>
					{
						DataController.inst.setNoAchievementsState(item.mAchievements.Index, 1);

						refresh();
						showAchievementDetail();
					});
				}, () =>
				{

				});
			}


		}

		/// <summary>
		/// Opens the detail popup for m_UI_achieveitem and hides that cell's m_n59 mark right away.
		/// The popup is added directly to GRoot and disposes itself when its close button is
		/// clicked.
		/// </summary>
		public void showAchievementDetail()
		{
			var item = this.m_UI_achieveitem;
			item.m_n59.visible = false;

			UI_UIAchievementDetail mUI_UIAchievementDetail = UI_UIAchievementDetail.CreateInstance();

			mUI_UIAchievementDetail.SetSize(GRoot.inst.width, GRoot.inst.height);
			// The popup was just sized to GRoot's width, so this centring always gives x = 0.
			mUI_UIAchievementDetail.x = (GRoot.inst.width - mUI_UIAchievementDetail.width) / 2;

			GRoot.inst.AddChild(mUI_UIAchievementDetail.asCom);

			mUI_UIAchievementDetail.m_lblTitle.text = DataController.inst.getLevelName(item.mAchievements.Index);
			mUI_UIAchievementDetail.m_achieveitem.url = item.mAchievements.TipURL;
			mUI_UIAchievementDetail.m_txtWinContent.text = item.mAchievements.Content;

			// m_n44 is read before the flag is cleared below, so the popup still marks the entry
			// new the first time it is opened. Any nonzero flag, 1 or -1, counts.
			mUI_UIAchievementDetail.m_n44.visible = DataController.inst.getAchievementsIsNew(item.mAchievements.Index) == 0 ? false : true;

			// Only unlocked entries have their flag set to 0 and the dots recounted. An entry
			// opened by ad keeps its flag.
			if (DataController.inst.getAchievementsState(item.mAchievements.Index))
			{
				DataController.inst.setAchievementsIsNew(item.mAchievements.Index, 0);
				updateAllNewNumber();
			}


			mUI_UIAchievementDetail.m_btnClose.onClick.Add(() =>
			{
				mUI_UIAchievementDetail.Dispose();
			});
		}

		/// <summary>
		/// Counts new flags: 1 drives the left dot and -1 the right dot, each showing its own count.
		/// </summary>
		private void updateAllNewNumber()
		{
			// The stored flags are a JSON object with one int per string key.
			var dicIsNew = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.AchievementsIsNew);


			int newClearCount = 0;
			int newLoseCount = 0;

			foreach (KeyValuePair<string, int> kv in dicIsNew)
			{
				// Values other than 1 and -1, such as the 0 written by showAchievementDetail, are
				// counted in neither total.
				if (kv.Value == 1)
					newClearCount++;
				else if (kv.Value == -1)
					newLoseCount++;
			}

			if (newClearCount > 0)
			{
				m_comRedPointTipLeft.visible = true;
				m_comRedPointTipLeft.m_lblNum.text = string.Empty + newClearCount;
			}
			else
				m_comRedPointTipLeft.visible = false;

			if (newLoseCount > 0)
			{
				m_comRedPointTipRight.visible = true;
				m_comRedPointTipRight.m_lblNum.text = string.Empty + newLoseCount;
			}
			else
				m_comRedPointTipRight.visible = false;
		}



		public static UI_UIAchievement CreateInstance()
		{
			return (UI_UIAchievement)UIPackage.CreateObject("UIDoggame", "UIAchievement");
		}

		/// <summary>
		/// Binds fields by child position in the package layout. The order here must match that
		/// layout, or the casts fail.
		/// </summary>
		public override void ConstructFromXML(XML xml)
		{
			base.ConstructFromXML(xml);

			m_c1 = GetControllerAt(0);
			m_n87 = (UI_UIBack)(GetChildAt(0));
			m_xianzhi = (UI_xianzhi)(GetChildAt(1));
			m_n100 = (GList)(GetChildAt(2));
			m_n101 = (GTextField)(GetChildAt(3));
			m_n103 = (UI_Button)(GetChildAt(4));
			m_comRedPointTipRight = (UI_RedPointTip)(GetChildAt(5));
			m_n106 = (GImage)(GetChildAt(6));
			m_n115 = (GTextField)(GetChildAt(7));
			m_n110 = (GGroup)(GetChildAt(8));
			m_n68 = (GList)(GetChildAt(9));
			m_n83 = (GTextField)(GetChildAt(10));
			m_n72 = (UI_Button)(GetChildAt(11));
			m_comRedPointTipLeft = (UI_RedPointTip)(GetChildAt(12));
			m_n97 = (GImage)(GetChildAt(13));
			m_n114 = (GTextField)(GetChildAt(14));
			m_loading1 = (GMovieClip)(GetChildAt(15));
			m_loading2 = (GTextField)(GetChildAt(16));
			m_n73 = (GGroup)(GetChildAt(17));
			m_n76 = (GGroup)(GetChildAt(18));
			m_btnReturn = (UI_Button)(GetChildAt(19));
		}
	}
}
