/*
 * Runs one level's screen. binglevel hands it the FairyGUI views and callbacks, and Start then
 * wires the buttons, so binglevel must run first. Side buttons move among three panels (left,
 * middle, right). Pause, hint, win and lose dialogs adjust TiLi through DataController and change
 * scenes through GameController. Clicking a pick-up item flies a copy into the backpack. Dragging
 * that copy disposes it and stores its type, resource and name in ConstValueManager. If the drop
 * is not taken, the item is rebuilt from that stored data. The flags isObj1AndObj2HaveEvent and
 * bDragEndFlag keep one drop from being handled twice.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using UIDoggame;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using FairyGUI;
using ETModel;

public class LevelController : MonoBehaviour
{
	/// <summary>
	/// Root view of the level; Start adds it to GRoot.
	/// </summary>
	public GComponent m_UI_LevelCurrentView;
	/// <summary>
	/// lockLevel shows this component and unlockLevel hides it.
	/// </summary>
	public GComponent m_block;
	public UI_UILevel m_UI;
	/// <summary>
	/// selectedIndex 0, 1 and 2 show the left, middle and right panel; mSceneType is kept in step
	/// with it.
	/// </summary>
	public Controller m_sceneChange;
	public GComponent m_Content;
	/// <summary>
	/// Every back, replay, next and restart handler invokes this directly before changing scene, so
	/// it must be bound.
	/// </summary>
	public Action DisposeCurrentLevel;

	/// <summary>
	/// Invoked directly after each left or right move has updated mSceneType and mSceneChangeType,
	/// so a handler can read both; it must be bound.
	/// </summary>
	public Action onSceneChanged;

	/// <summary>
	/// Starting panel index applied in Start. Any value other than 0 or 2 leaves mSceneType at
	/// onMiddle.
	/// </summary>
	public int whichScene;
	/// <summary>
	/// True for 0.5 s after a playStoryIndex or playTransIndex call. While it is true, a drag
	/// ending over an object without an onDrop listener does not send the item back to the
	/// backpack.
	/// </summary>
	[HideInInspector]
	public bool isObj1AndObj2HaveEvent;


	[HideInInspector]
	public SceneType mSceneType;
	[HideInInspector]
	public SceneChangeType mSceneChangeType;

	/// <summary>
	/// Drop targets that got onDragMove during the current drag, kept so they can be sent onDragEnd
	/// once the pointer leaves them.
	/// </summary>
	private List<GObject> m_lastObjs = new List<GObject>();
	public enum SceneType
	{
		onLeft,
		onMiddle,
		onRight,
	}
	public enum SceneChangeType
	{
		MiddleToLeft,
		LeftToMiddle,
		MiddleToRight,
		RightToMiddle,
	}

	public Action PauseClicked;

	/// <summary>
	/// Set by the first onDragEnd that acts. Later onDragEnd calls return early until the return
	/// tween or a play* timer clears it.
	/// </summary>
	[HideInInspector]
	public bool bDragEndFlag;


	/// <summary>
	/// Stores the views and callbacks, then sizes m_UI to GRoot and centres it horizontally. For
	/// example, a GRoot width of 1136 gives m_UI width 1136 and x = 0. whichScene keeps its
	/// Inspector value.
	/// </summary>
	public void binglevel(GComponent c_UI_LevelCurrentView,
						 GComponent c_block,
						 UI_UILevel c_UI,
						 Controller c_sceneChange,
						 GComponent c_Content,
						 Action c_DisposeCurrentLevel,
						 Action c_onSceneChanged)
	{
		adController.instance.remove_banner();
		m_UI_LevelCurrentView = c_UI_LevelCurrentView;
		m_block = c_block;
		m_UI = c_UI;
		m_sceneChange = c_sceneChange;
		m_Content = c_Content;
		DisposeCurrentLevel = c_DisposeCurrentLevel;
		onSceneChanged = c_onSceneChanged;
		m_UI.SetSize(GRoot.inst.width, GRoot.inst.height);
		m_UI.x = (GRoot.inst.width - m_UI.width) / 2;

	}

	/// <summary>
	/// Same as the other overload, but also sets the starting panel index that Start reads.
	/// </summary>
	public void binglevel(GComponent c_UI_LevelCurrentView,
						 GComponent c_block,
						 UI_UILevel c_UI,
						 Controller c_sceneChange,
						 GComponent c_Content,
						 Action c_DisposeCurrentLevel,
						 Action c_onSceneChanged, int c_whichScene)
	{
		adController.instance.remove_banner();
		m_UI_LevelCurrentView = c_UI_LevelCurrentView;
		m_block = c_block;
		m_UI = c_UI;
		m_sceneChange = c_sceneChange;
		m_Content = c_Content;
		DisposeCurrentLevel = c_DisposeCurrentLevel;
		onSceneChanged = c_onSceneChanged;
		whichScene = c_whichScene;
		m_UI.SetSize(GRoot.inst.width, GRoot.inst.height);
		m_UI.x = (GRoot.inst.width - m_UI.width) / 2;

	}

	/// <summary>
	/// Registers the UIDoggame package and its bindings in Awake, which Unity runs before Start, so
	/// the UI_* types can be created later.
	/// </summary>
	void Awake()
	{
		UIPackage.AddPackage("UIDoggame");
		UIDoggameBinder.BindAll();
	}

	public void lockLevel()
	{
		m_block.visible = true;
	}

	public void unlockLevel()
	{
		m_block.visible = false;
	}

	private void leftButtonVisiable(bool bFlag)
	{
		m_UI.m_BtnLeft.visible = bFlag;
	}

	private void rightButtonVisiable(bool bFlag)
	{
		m_UI.m_BtnRight.visible = bFlag;

	}


	// Use this for initialization
	void Start()
	{

		// Start relies on binglevel having filled these fields; any of them still null here
		// throws.
		GRoot.inst.AddChild(m_UI_LevelCurrentView);
		m_UI.m_BtnLeft.onClick.Add(this.onBtnLeftClicked);
		m_UI.m_BtnRight.onClick.Add(this.onBtnRightClicked);
		m_UI.m_BtnPause.onClick.Add(this.onBtnPauseClicked);
		m_UI.m_BtnQuestion.onClick.Add(this.onBtnQuestionClicked);

		// Tween effects are off only while the first panel is selected, so it appears at once
		// instead of animating in.
		GearBase.disableAllTweenEffect = true;
		m_sceneChange.selectedIndex = whichScene;
		GearBase.disableAllTweenEffect = false;

		mSceneType = SceneType.onMiddle;
		// The edge panels hide the button that points off the edge, since no panel lies further
		// that way.
		if (whichScene == 0)
		{
			leftButtonVisiable(false);
			mSceneType = SceneType.onLeft;
		}
		if (whichScene == 2)
		{
			rightButtonVisiable(false);
			mSceneType = SceneType.onRight;
		}

		unlockLevel();

		m_UI.m_comTrash.stateBangding();
		// On a drop onto the trash, a copy of the dragged item is shown under the pointer and a
		// yes/no message appears. The first callback disposes both copies; the second flies the
		// item back into the backpack and rewires its drag start, as createAReturnObj does.
		// playStoryIndex runs first so the drag agent's onDragEnd does not also return the item.
		m_UI.m_comTrash.onDropOn = new Action<string, string>((arg1, arg2) =>
		{
			playStoryIndex();
			GObject clickedItem2 = ConstValueManager.inst.clickItem2Data;
			Type mType2 = clickedItem2.GetType();

			// The package name is the first dotted part of the runtime type name, for example
			// UIDoggame.UI_X gives UIDoggame. The resource name comes from ConstValueManager
			// because the dragged object was disposed at drag start.
			GObject aObjectIcon2 = UIPackage.CreateObject(mType2.ToString().Split('.')[0], ConstValueManager.inst.clickItem2DataTypeString);

			aObjectIcon2.sortingOrder = int.MaxValue;
			GRoot.inst.AddChild(aObjectIcon2);
			// Subtracting half the width and height centres the copy on the touch point.
			aObjectIcon2.position = GRoot.inst.GlobalToLocal(Stage.inst.touchPosition) + new Vector2(-aObjectIcon2.width * 0.5f, -aObjectIcon2.height * 0.5f);

			Log.Info(arg1 + " " + arg2);
			GameController.inst.showYNMessage2("notice", "areYouSureToDropIt",

				() =>
				{
					clickedItem2.Dispose();
					aObjectIcon2.Dispose();
				},
				() =>

				{
					GObject aObject2 = UIPackage.CreateObject(mType2.ToString().Split('.')[0], ConstValueManager.inst.clickItem2DataTypeString);
					aObject2.name = ConstValueManager.inst.clickItem2DataNameString;
					aObject2.draggable = true;
					m_UI.m_BackPack.AddChild(aObject2);
					m_UI.m_BackPack.EnsureBoundsCorrect();
					// clickedItem2 takes the backpack item's scale so drag start can scale the
					// agent by its inverse; a backpack scale of 0.5 gives an agent scale of 2.
					clickedItem2.scale = aObject2.scale;
					aObject2.visible = false;

					aObjectIcon2.SetPivot(0, 0, true);
					aObjectIcon2.TweenMove(m_UI.m_BackPack.LocalToRoot(aObject2.position, GRoot.inst), 0.5f).OnComplete(() =>
					{
						aObject2.visible = true;
						aObjectIcon2.Dispose();
						bDragEndFlag = false;
					});


					// Dragging out of the backpack removes and disposes this item. Only its type,
					// resource name and name stay in ConstValueManager, so a cancelled or failed
					// drop can rebuild it.
					aObject2.onDragStart.Add((EventContext context) =>
					{
						context.PreventDefault();
						DragAndDropManager.inst.StartDrag(aObject2, aObject2.resourceURL, aObject2, (int)context.data);
						float sX = 1 / clickedItem2.scaleX;
						float sY = 1 / clickedItem2.scaleY;
						DragAndDropManager.inst.dragAgent.SetScale(sX, sY);

						m_UI.m_BackPack.RemoveChild(aObject2);

						ConstValueManager.inst.clickItem2Data = aObject2;
						ConstValueManager.inst.clickItem2DataTypeString = aObject2.gameObjectName;
						ConstValueManager.inst.clickItem2DataNameString = aObject2.name;
						aObject2.Dispose();

					});
				}
				);


		});
		m_UI.m_n15.Init();

	}

	public void GameWinCallback()
	{
		// Range(0, 100) returns 0 to 99. With m_adValue 30, rolls of 70 or more pass (30 in 100),
		// and only from level 4 on; the branch only writes a debug line.
		if (UnityEngine.Random.Range(0, 100) >= (100f - adController.instance.m_adValue) && GameController.inst.getCurrentLevelIndex() > 3)
		{
			Debug.Log(adController.instance.m_adValue + "几率");
		}
		UI_UIWin m_UI_UIWin = UI_UIWin.CreateInstance();

		m_UI_UIWin.name = "m_UI_UIWin";
		int index = GameController.inst.getCurrentLevelIndex();//当前的关卡
		// Level 40 switches the win dialog's controller to page 1.
		if (index == 40)
		{
			m_UI_UIWin.m_c1.selectedIndex = 1;
		}

		// After one second the dialog appears and TiLi rises by 5, except on level 20.
		Timer.Schedule(this, 1f, () =>
		{
			if (GameController.inst.getCurrentLevelIndex() != 20)
			{
				DataController.inst.setTiLi(5);
			}
			m_UI_UIWin.ShowUI();
			soundController.instance.PlayGameWin();
			adController.instance.request_banner_bottom();

		});
		m_UI_UIWin.m_btnBack.onClick.Add(() =>
		{
			ETModel.umengController.instance.UmengEvent("djguanka");
			m_UI_UIWin.RemoveUI();
			adController.instance.remove_banner();
			DisposeCurrentLevel();

			DataController.inst.isBack = true;
			GameController.inst.ChangeSceneToMain();
		});
		m_UI_UIWin.m_btnReplay.onClick.Add(() =>
		{

			ETModel.umengController.instance.UmengEvent("djzhongw");
			// Replaying from the win dialog costs 5 TiLi, except on level 20. When setTiLi returns
			// false, a message is shown and nothing is torn down.
			if (GameController.inst.getCurrentLevelIndex() != 20)
			{
				if (!DataController.inst.setTiLi(-5))

				{
					GameController.inst.ShowTiLINotEnough();
					return;
				}
			}

			m_UI_UIWin.RemoveUI();
			adController.instance.remove_banner();
			DisposeCurrentLevel();

			GameController.inst.ChangeSceneToReplayLevel();

		});
		m_UI_UIWin.m_btnNext.onClick.Add(() =>
		{
			ETModel.umengController.instance.UmengEvent("djjix");
			// Next always costs 5 TiLi, level 20 included.
			if (!DataController.inst.setTiLi(-5))

			{
				GameController.inst.ShowTiLINotEnough();
				return;
			}

			m_UI_UIWin.RemoveUI();
			adController.instance.remove_banner();
			DisposeCurrentLevel();

			GameController.inst.ChangeSceneToNextLevel();

		});

		//添加游戏胜利对应图标
		string strCurrName = SceneManager.GetActiveScene().name.Split('_')[1] + "_" + GameController.inst.currentAchievementIndex;
		// The achievement key is the active scene name's second '_' part plus
		// currentAchievementIndex, so scene Level_12 with index 3 gives 12_3. A scene name without
		// '_' throws IndexOutOfRangeException.
		Achievements achvData = GameController.inst.getAchievementsInfo(strCurrName);
		m_UI_UIWin.m_imgWinContent.icon = achvData.TipURL;
		m_UI_UIWin.m_txtWinContent.text = achvData.Content;
		// The new mark shows only if the achievement was not yet recorded. A win then sets state
		// and is-new to 1 and counts the level as passed.
		bool bFlag = DataController.inst.getAchievementsState(strCurrName);
		m_UI_UIWin.m_imgIsNew.visible = !bFlag;
		DataController.inst.setAchievementsState(strCurrName, 1);
		DataController.inst.setAchievementsIsNew(strCurrName, 1);
		DataController.inst.LevelPassed();
	}

	public void GameOverCallback()
	{
		if (UnityEngine.Random.Range(0, 100) >= (100f - adController.instance.m_adValue) && GameController.inst.getCurrentLevelIndex() > 3)
		{
			Debug.Log(adController.instance.m_adValue + "几率");
		}
		UI_UILose m_UI_UILose = UI_UILose.CreateInstance();
		// Sized and centred the same way binglevel sizes m_UI.
		m_UI_UILose.SetSize(GRoot.inst.width, GRoot.inst.height);
		m_UI_UILose.x = (GRoot.inst.width - m_UI_UILose.width) / 2;

		// The lose dialog is added to GRoot only after one second. Its buttons are wired at once
		// but can only be clicked once it is shown.
		Timer.Schedule(this, 1f, () =>
		{
			GRoot.inst.AddChild(m_UI_UILose.asCom);
			soundController.instance.PlayGameOver();
			adController.instance.request_banner_bottom();
		});

		m_UI_UILose.m_btnBack.onClick.Add(() =>
		{
			GRoot.inst.RemoveChild(m_UI_UILose);
			m_UI_UILose.Dispose();
			ETModel.umengController.instance.UmengEvent("djguanka");
			adController.instance.remove_banner();
			DisposeCurrentLevel();

			DataController.inst.isBack = true;
			GameController.inst.ChangeSceneToMain();
		});
		m_UI_UILose.m_btnReplay.onClick.Add(() =>
		{

			ETModel.umengController.instance.UmengEvent("djzhongw");
			// Replaying after a loss always costs 5 TiLi. When the cost is refused the dialog
			// stays open.
			if (!DataController.inst.setTiLi(-5))

			{
				GameController.inst.ShowTiLINotEnough();
				return;
			}
			GRoot.inst.RemoveChild(m_UI_UILose);
			m_UI_UILose.Dispose();

			adController.instance.remove_banner();
			DisposeCurrentLevel();

			GameController.inst.ChangeSceneToReplayLevel();

		});
		// Opens the hint dialog on top without closing the lose dialog.
		m_UI_UILose.m_btnShowTips.onClick.Add(() =>
		{
			adController.instance.remove_banner();
			configQuestion();
			ETModel.umengController.instance.UmengEvent("huodxians");
		});

		//添加游戏失败对应图标
		string strCurrName = SceneManager.GetActiveScene().name.Split('_')[1] + "_" + GameController.inst.currentAchievementIndex;
		Achievements achvData = GameController.inst.getAchievementsInfo(strCurrName);
		m_UI_UILose.m_imgLoseContent.icon = achvData.TipURL;
		m_UI_UILose.m_txtLoseContent.text = achvData.Content;

		// Unlike a win, a loss sets state only when it was unset, sets is-new to -1, and records
		// no level pass.
		bool bFlag = DataController.inst.getAchievementsState(strCurrName);
		m_UI_UILose.m_imgIsNew.visible = !bFlag;
		if (!bFlag)
		{
			DataController.inst.setAchievementsState(strCurrName, 1);
		}
		DataController.inst.setAchievementsIsNew(strCurrName, -1);

	}

	//提示界面
	private void configQuestion()
	{
		// Builds a full-screen hint dialog. Hint buttons 1 to 3 go through clickTips, and only the
		// close button removes the dialog and its banner.
		UI_UIQuestion m_UI_UIQuestion = UI_UIQuestion.CreateInstance();
		m_UI_UIQuestion.SetSize(GRoot.inst.width, GRoot.inst.height);
		m_UI_UIQuestion.x = (GRoot.inst.width - m_UI_UIQuestion.width) / 2;
		m_UI_UIQuestion.name = "UI_UIQuestion";
		m_UI_UIQuestion.Init();
		GRoot.inst.AddChild(m_UI_UIQuestion.asCom);
		adController.instance.request_banner_bottom();
		m_UI_UIQuestion.m_btnClose.onClick.Add(() =>
		{
			GRoot.inst.RemoveChild(m_UI_UIQuestion);
			m_UI_UIQuestion.Dispose();
			adController.instance.remove_banner();


		});
		m_UI_UIQuestion.m_btnTip01.onClick.Add(() =>
		{
			clickTips(1);
			ETModel.umengController.instance.UmengEvent("djtishi1");
		});
		m_UI_UIQuestion.m_btnTip02.onClick.Add(() =>
		{
			clickTips(2);
			ETModel.umengController.instance.UmengEvent("djtishi2");
		});
		m_UI_UIQuestion.m_btnTip03.onClick.Add(() => clickTips(3));

	}

	/// <summary>
	/// bFlag is not used; each hint button requests the reward with its own index as tipsIndex.
	/// </summary>
	private void clickTips(int index)
	{
		adController.instance.remove_banner();
		int bFlag = DataController.inst.getLevelTipsState(SceneManager.GetActiveScene().name.Split('_')[1]);
		// The chosen hint number is stored on GameController before callback_Reward is called.
		GameController.inst.tipsIndex = index;

		GameController.inst.callback_Reward();
	}

	private void onBtnQuestionClicked(EventContext context)
	{
		configQuestion();
	}

	/// <summary>
	/// Opens the pause dialog, titled with the level index. Close disposes it, back returns to the
	/// main scene, and restart costs 5 TiLi. PauseClicked, if set, fires after the dialog is wired.
	/// </summary>
	private void onBtnPauseClicked(EventContext context)
	{
		adController.instance.request_banner_bottom();
		UI_UIPause m_UI_UIPause = UI_UIPause.CreateInstance();
		m_UI_UIPause.name = "m_UI_UIPause";
		m_UI_UIPause.SetSize(GRoot.inst.width, GRoot.inst.height);
		m_UI_UIPause.x = (GRoot.inst.width - m_UI_UIPause.width) / 2;
		GRoot.inst.AddChild(m_UI_UIPause.asCom);
		m_UI_UIPause.m_lblTitle.text = GameController.inst.mLevelScenes.Index;
		m_UI_UIPause.m_btnClose.onClick.Add(() =>
		{
			m_UI_UIPause.Dispose();
			adController.instance.remove_banner();
		});
		m_UI_UIPause.m_btnBack.onClick.Add(() =>
		{
			ETModel.umengController.instance.UmengEvent("djguanka");
			GRoot.inst.RemoveChild(m_UI_UIPause);
			m_UI_UIPause.Dispose();
			DisposeCurrentLevel();

			DataController.inst.isBack = true;
			GameController.inst.ChangeSceneToMain();
			adController.instance.remove_banner();
		});
		m_UI_UIPause.m_btnRestart.onClick.Add(() =>
		{
			ETModel.umengController.instance.UmengEvent("djzhongw");
			if (!DataController.inst.setTiLi(-5))

			{
				GameController.inst.ShowTiLINotEnough();
				return;
			}

			GRoot.inst.RemoveChild(m_UI_UIPause);
			m_UI_UIPause.Dispose();
			DisposeCurrentLevel();

			GameController.inst.ChangeSceneToReplayLevel();

			adController.instance.remove_banner();
		});

		if (PauseClicked != null)
		{
			PauseClicked();
		}
	}


	public void onClickedCanPickedUp(EventContext context)
	{
		// The check is for exactly four children: a click at that count shows a message and leaves
		// the scene item in place.
		if (m_UI.m_BackPack.GetChildren().Length == 4)
		{
			GameController.inst.showMessage("notice", "ItemsMoreThanFour");
			return;
		}
		Debug.Log("onClicked" + ((GObject)context.sender).name);
		soundController.instance.PlayingSound("itemClicked");

		GObject clickedItem = (GObject)context.sender;
		Type mType = clickedItem.GetType();

		// A hidden copy goes into the backpack first, so its slot position is known before the
		// flying copy sets off.
		GObject aObject = UIPackage.CreateObject(mType.ToString().Split('.')[0], clickedItem.gameObjectName);
		aObject.name = clickedItem.name;
		aObject.draggable = true;
		m_UI.m_BackPack.AddChild(aObject);
		m_UI.m_BackPack.EnsureBoundsCorrect();
		// The clicked item takes the backpack copy's scale, and drag start later divides 1 by it.
		clickedItem.scale = aObject.scale;
		aObject.visible = false;

		GObject aObjectIcon = UIPackage.CreateObject(mType.ToString().Split('.')[0], clickedItem.gameObjectName);
		aObjectIcon.SetPivot(-0.25f, -0.25f, true);

		aObjectIcon.sortingOrder = int.MaxValue;
		GRoot.inst.AddChild(aObjectIcon);

		// The item's position in m_Content is converted to GRoot space, so the flying copy starts
		// over the original.
		aObjectIcon.position = m_Content.LocalToRoot(clickedItem.position, GRoot.inst);
		aObjectIcon.SetPivot(0, 0, true);
		// After 0.5 s the flying copy reaches the slot, the hidden backpack copy is shown, and the
		// flying copy is disposed.
		aObjectIcon.TweenMove(m_UI.m_BackPack.LocalToRoot(aObject.position, GRoot.inst), 0.5f).OnComplete(() =>
		{
			aObject.visible = true;
			aObjectIcon.Dispose();
		});

		// Same drag-start wiring as in createAReturnObj: the item leaves the backpack and only its
		// data remains in ConstValueManager.
		aObject.onDragStart.Add((EventContext conBaozhen) =>
		{
			conBaozhen.PreventDefault();
			DragAndDropManager.inst.StartDrag(aObject, aObject.resourceURL, aObject, (int)conBaozhen.data);
			float sX = 1 / clickedItem.scaleX;
			float sY = 1 / clickedItem.scaleY;
			DragAndDropManager.inst.dragAgent.SetScale(sX, sY);


			m_UI.m_BackPack.RemoveChild(aObject);

			ConstValueManager.inst.clickItem2Data = aObject;
			ConstValueManager.inst.clickItem2DataTypeString = aObject.gameObjectName;
			ConstValueManager.inst.clickItem2DataNameString = aObject.name;
			aObject.Dispose();

		});



		// This listener and the onDragEnd one go on the shared drag agent each time this method
		// runs, so they pile up across pick-ups. bDragEndFlag is what stops repeated onDragEnd
		// handlers from each returning the item.
		DragAndDropManager.inst.dragAgent.onDragMove.Add((EventContext conBaozhen) =>
		{

			// Walks up from the object under the pointer to the first ancestor that accepts drops,
			// sends it onDragMove and remembers it. Once the pointer leaves every such target,
			// onDragEnd is sent to the remembered ones so they can restore their look, and they
			// are forgotten.
			GObject target = GRoot.inst.touchTarget;
			while (target != null)
			{
				if (target.hasEventListeners("onDrop"))
				{
					target.RequestFocus();
					target.DispatchEvent("onDragMove", null);//添加一个事件为判断是否拖拽到物体之上，，两个if为判断鼠标移出物体时，相关代码
					if (!m_lastObjs.Contains(target))//如果不包含
					{
						m_lastObjs.Add(target);//将拥有这个属性的物体添加到集合中
					}
					return;
				}
				target = target.parent;
			}
			for (int k = 0; k < m_lastObjs.Count; k++)//判断集合中是否存在拥有这个属性的物体
			{
				m_lastObjs[k].DispatchEvent("onDragEnd");//集合中存在拥有此属性的物体就调用
				if (m_lastObjs[k] == target)
				{
					m_lastObjs.RemoveAt(k);
				}
			}
			m_lastObjs.Clear();
		});



		DragAndDropManager.inst.dragAgent.onDragEnd.Add((EventContext conBaozhen) =>
		{
			// Only the first onDragEnd handler of a drag gets past here; the rest return until the
			// flag is cleared.
			if (bDragEndFlag)
			{

				return;
			}
			bDragEndFlag = true;


			GObject target = GRoot.inst.touchTarget;
			while (target != null)//此循环作用是判断鼠标移出物体的判定
			{
				for (int n = 0; n < m_lastObjs.Count; n++)//此循环为补充功能   通过拖拽的方式将物体拖到了蓝色关闭按钮之上但是并没有释放鼠标，此时物体会变透明
														  //添加此循环的意义就是为了修正物体的样子，
				{
					// Remembered targets get onDragEnd again so they reset their look even when
					// the drop did not land on them.
					m_lastObjs[n].DispatchEvent("onDragEnd");
					if (m_lastObjs[n] == target)
					{
						m_lastObjs.RemoveAt(n);
					}
				}

				// Walking up from the touch target, the first ancestor without an onDrop listener
				// returns the item unless isObj1AndObj2HaveEvent is set. A drop that a target
				// accepts therefore relies on that flag being true at this point, as it is after
				// the trash handler's playStoryIndex call.
				if (!target.hasEventListeners("onDrop"))
				{
					target.RequestFocus();
					if (!isObj1AndObj2HaveEvent)
					{
						createAReturnObj(conBaozhen);
					}
					return;
				}
				target = target.parent;
			}
			// target is null here when nothing was under the pointer or every ancestor had an
			// onDrop listener; the item then returns to the backpack.
			if (target == null)
			{
				createAReturnObj(conBaozhen);

			}

		});

		// The scene original is disposed last; the closures above still read its scale at drag
		// start.
		clickedItem.Dispose();
	}

	/// <summary>
	/// Rebuilds the dragged item in the backpack from the type, resource name and name stored in
	/// ConstValueManager. A copy flies there from the drag agent and clears bDragEndFlag when its
	/// tween ends, and drag start is wired as in onClickedCanPickedUp.
	/// </summary>
	private void createAReturnObj(EventContext conBaozhen)
	{
		GObject clickedItem2 = ConstValueManager.inst.clickItem2Data;
		Type mType2 = clickedItem2.GetType();

		GObject aObject2 = UIPackage.CreateObject(mType2.ToString().Split('.')[0], ConstValueManager.inst.clickItem2DataTypeString);
		aObject2.name = ConstValueManager.inst.clickItem2DataNameString;
		aObject2.draggable = true;
		m_UI.m_BackPack.AddChild(aObject2);
		m_UI.m_BackPack.EnsureBoundsCorrect();
		clickedItem2.scale = aObject2.scale;
		aObject2.visible = false;

		GObject aObjectIcon2 = UIPackage.CreateObject(mType2.ToString().Split('.')[0], ConstValueManager.inst.clickItem2DataTypeString);
		aObjectIcon2.SetPivot(0.5f, 0.5f, true);

		aObjectIcon2.sortingOrder = int.MaxValue;
		GRoot.inst.AddChild(aObjectIcon2);
		// The sender is the drag agent; offsetting by half the copy's size places the copy's
		// centre at the agent's position.
		aObjectIcon2.position = ((GObject)conBaozhen.sender).position - new Vector3(aObjectIcon2.width * 0.5f, aObjectIcon2.height * 0.5f);
		aObjectIcon2.SetPivot(0, 0, true);
		aObjectIcon2.TweenMove(m_UI.m_BackPack.LocalToRoot(aObject2.position, GRoot.inst), 0.5f).OnComplete(() =>
		{
			aObject2.visible = true;
			aObjectIcon2.Dispose();
			bDragEndFlag = false;
		});


		aObject2.onDragStart.Add((EventContext conBaozhen2) =>
		{
			conBaozhen2.PreventDefault();
			DragAndDropManager.inst.StartDrag(aObject2, aObject2.resourceURL, aObject2, (int)conBaozhen2.data);
			float sX = 1 / clickedItem2.scaleX;
			float sY = 1 / clickedItem2.scaleY;
			DragAndDropManager.inst.dragAgent.SetScale(sX, sY);

			m_UI.m_BackPack.RemoveChild(aObject2);

			ConstValueManager.inst.clickItem2Data = aObject2;
			ConstValueManager.inst.clickItem2DataTypeString = aObject2.gameObjectName;
			ConstValueManager.inst.clickItem2DataNameString = aObject2.name;
			aObject2.Dispose();

		});
	}

	/// <summary>
	/// Sets the story window flag and locks the level. After 0.5 s both drag flags clear and the
	/// level unlocks, unless needLock is true, which leaves it locked for the caller to release.
	/// </summary>
	public void playStoryIndex(bool needLock)
	{
		isObj1AndObj2HaveEvent = true;
		lockLevel();
		Timer.Schedule(this, 0.5f, () =>
		{
			isObj1AndObj2HaveEvent = false;
			bDragEndFlag = false;
			if (!needLock)
			{
				unlockLevel();
			}

		});
	}

	/// <summary>
	/// Opens the same 0.5 s window without locking or unlocking the level.
	/// </summary>
	public void playStoryIndex()
	{
		isObj1AndObj2HaveEvent = true;
		Timer.Schedule(this, 0.5f, () =>
		{
			isObj1AndObj2HaveEvent = false;
			bDragEndFlag = false;
		});
	}

	/// <summary>
	/// Plays the transition and opens the same 0.5 s window. The timed unlock does not wait for the
	/// transition to finish.
	/// </summary>
	public void playTransIndex(Transition m_trans, bool needLock = false)
	{
		isObj1AndObj2HaveEvent = true;
		lockLevel();
		m_trans.Play();
		Timer.Schedule(this, 0.5f, () =>
		{
			isObj1AndObj2HaveEvent = false;
			bDragEndFlag = false;
			if (!needLock)
			{
				unlockLevel();
			}

		});
	}

	/// <summary>
	/// Switches m_c1 to index as the story step, then behaves like playStoryIndex(needLock).
	/// </summary>
	public void playStoryIndex(int index, Controller m_c1, bool needLock)
	{
		isObj1AndObj2HaveEvent = true;
		lockLevel();
		m_c1.selectedIndex = index;
		Timer.Schedule(this, 0.5f, () =>
		{
			isObj1AndObj2HaveEvent = false;
			bDragEndFlag = false;
			if (!needLock)
			{
				unlockLevel();
			}

		});
	}


	/// <summary>
	/// Moves one panel left: right goes to middle (index 1) and middle goes to left (index 0); on
	/// the left panel nothing happens. onSceneChanged runs before the button visibility is updated.
	/// </summary>
	public void onBtnLeftClicked(EventContext context)
	{
		switch (mSceneType)
		{
			case SceneType.onLeft:
				break;
			case SceneType.onMiddle:
				m_sceneChange.selectedIndex = 0;
				mSceneType = SceneType.onLeft;
				mSceneChangeType = SceneChangeType.MiddleToLeft;
				onSceneChanged();
				m_UI.m_BtnLeft.visible = false;
				m_UI.m_BtnRight.visible = true;
				break;
			case SceneType.onRight:
				m_sceneChange.selectedIndex = 1;
				mSceneType = SceneType.onMiddle;
				mSceneChangeType = SceneChangeType.RightToMiddle;
				onSceneChanged();
				m_UI.m_BtnLeft.visible = true;
				m_UI.m_BtnRight.visible = true;
				break;
			default:
				break;
		}
	}

	/// <summary>
	/// Moves one panel right: left goes to middle (index 1) and middle goes to right (index 2); on
	/// the right panel nothing happens.
	/// </summary>
	public void onBtnRightClicked(EventContext context)
	{
		switch (mSceneType)
		{
			case SceneType.onLeft:
				m_sceneChange.selectedIndex = 1;
				mSceneType = SceneType.onMiddle;
				mSceneChangeType = SceneChangeType.LeftToMiddle;
				onSceneChanged();
				m_UI.m_BtnLeft.visible = true;
				m_UI.m_BtnRight.visible = true;
				break;
			case SceneType.onMiddle:
				m_sceneChange.selectedIndex = 2;
				mSceneType = SceneType.onRight;
				mSceneChangeType = SceneChangeType.MiddleToRight;
				onSceneChanged();
				m_UI.m_BtnLeft.visible = true;
				m_UI.m_BtnRight.visible = false;
				break;
			case SceneType.onRight:
				break;
			default:
				break;
		}
	}

	private void Update()
	{

	}
}
