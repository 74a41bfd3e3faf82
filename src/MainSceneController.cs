/*
 * Builds and drives the main menu. Awake registers the UI package and its bindings. Start then
 * creates the main view, wires the menu buttons, fills the two level lists from DataController and
 * refreshes the achievement tip. Clicking an open level spends stamina and marks the item; half a
 * second later it asks GameController to load that level, then removes and disposes the main view.
 * Each panel (shop, settings, story, about, instructions, achievements) creates a new view on
 * click and removes and disposes it from its own close button.
 */
using DG.Tweening;
using ETModel;
using FairyGUI;
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using UIDoggame;
using UnityEngine;

public class MainSceneController : MonoBehaviour
{
    /// <summary>
    /// Each panel field holds the view from the latest click on its button and is overwritten on
    /// the next one; the close handlers read these fields rather than a local copy.
    /// </summary>
    private UI_UIMain m_UI_UIMain;
    private UI_UIAchievement m_UI_UIAchievement;
    private UI_UIShop m_UI_UIShop;
    private UI_UISeting m_UI_UISeting;
    private UI_UIStorys m_UI_UIStorys;
    private UI_UIAbout m_UI_UIAbout;
    /// <summary>
    /// Set in initLevelItems and invoked by both remove-ad buttons in the shop, so it stays null
    /// until Start has run initLevelItems.
    /// </summary>
    public Action IAPBuyItem;

    /// <summary>
    /// The package must be added here, before Start calls any CreateInstance, because Unity runs
    /// Awake before Start.
    /// </summary>
    private void Awake()
    {
        UIPackage.AddPackage("UIDoggame");
        UIDoggameBinder.BindAll();
    }

    /// <summary>
    /// Numbers every child of both level lists, sets each child's controller page from the saved
    /// level state, and attaches one shared click handler to both lists.
    /// </summary>
    private void initLevelItems()
    {
        for (int i = 0; i < m_UI_UIMain.m_glistLevels.numChildren; i++)
        {
            UI_btnLevelInGList t_itemLevel = m_UI_UIMain.m_glistLevels.GetChildAt(i) as UI_btnLevelInGList;
            // In list one, child i shows level i + 1, so child 0 is level 1.
            t_itemLevel.m_txtLevelNum.text = (i + 1).ToString();
            t_itemLevel.m_txtLevelNum2.text = (i + 1).ToString();
            // The stored level state is used directly as the page index of the item's c1
            // controller.
            t_itemLevel.m_c1.selectedIndex = DataController.inst.getLevelState(i + 1);
        }

        m_UI_UIMain.m_glistLevels.onClickItem.Add(itemLevelClicked);

        for (int i = 0; i < m_UI_UIMain.m_glistLevels2.numChildren; i++)
        {
            UI_btnLevelInGList t_itemLevel = m_UI_UIMain.m_glistLevels2.GetChildAt(i) as UI_btnLevelInGList;
            // List two continues from 21: child 0 shows 21 and child 3 shows 24, and the saved
            // state is read for that same number.
            t_itemLevel.m_txtLevelNum.text = (i + 21).ToString();
            t_itemLevel.m_txtLevelNum2.text = (i + 21).ToString();
            t_itemLevel.m_c1.selectedIndex = DataController.inst.getLevelState(i + 21);
        }
        m_UI_UIMain.m_glistLevels2.onClickItem.Add(itemLevelClicked);
        IAPBuyItem = iapController.instance.request_iapRemoveADS;

    }

    /// <summary>
    /// State 4 means locked and is shown on page 4; every other level in list one goes back to page
    /// 0. Only page 1 is reset in list two.
    /// </summary>
    private void itemStateUpdate()
    {
        for (int i = 0; i < m_UI_UIMain.m_glistLevels.numChildren; i++)
        {
            UI_btnLevelInGList t_itemLevel = m_UI_UIMain.m_glistLevels.GetChildAt(i) as UI_btnLevelInGList;

            int t_state = DataController.inst.getLevelState(i + 1);

            if (t_state == 4)
            {
                t_itemLevel.m_c1.selectedIndex = 4;
            }
            else
            {
                t_itemLevel.m_c1.selectedIndex = 0;
            }
        }

        for (int i = 0; i < m_UI_UIMain.m_glistLevels2.numChildren; i++)
        {
            UI_btnLevelInGList t_itemLevel = m_UI_UIMain.m_glistLevels2.GetChildAt(i) as UI_btnLevelInGList;
            // List two is not read from DataController again here, so its pages from
            // initLevelItems stay as they are.
            if (t_itemLevel.m_c1.selectedIndex == 1)
            {
                t_itemLevel.m_c1.selectedIndex = 0;
            }
        }
    }

    /// <summary>
    /// Only page 0 can start a level. Page 4 returns at once, and pages 1 to 3 fall through and do
    /// nothing.
    /// </summary>
    private void itemLevelClicked(EventContext context)
    {
        UI_btnLevelInGList item = context.data as UI_btnLevelInGList;
        Log.Info(item.m_txtLevelNum.text);
        if (item.m_c1.selectedIndex == 4)
        {
            return;
        }
        if (item.m_c1.selectedIndex == 0)
        {
            // Level 21 costs no stamina and only shows a notice, so the menu stays open.
            if (item.m_txtLevelNum.text == "21")
            {
                GameController.inst.showMessage("notice", "Chapter2IsComingSoon");
                return;
            }

            // Spends 5 stamina. When setTiLi reports false, the shortage notice shows and the
            // level does not start.
            if (!DataController.inst.setTiLi(-5))
            {
                GameController.inst.ShowTiLINotEnough();
                return;
            }

            // The lists are reset before the clicked item moves to page 1, so only this item shows
            // as picked.
            itemStateUpdate();
            itemNoticeUpdate();
            item.m_c1.selectedIndex = 1;

            // After the 0.5 s delay the level number is read from the item before the main view,
            // which holds that item, is removed and disposed.
            DOTween.Sequence().AppendInterval(0.5f)
                    .AppendCallback(() =>
                    {
                        GameController.inst.ChangeSceneToLevel(item.m_txtLevelNum.text);
                        GRoot.inst.RemoveChild(m_UI_UIMain);
                        m_UI_UIMain.Dispose();

                    });
        }
    }

    private void itemNoticeUpdate()
    {

    }

    /// <summary>
    /// Start runs after Awake has loaded the package. initLevelItems must run before
    /// itemStateUpdate, because the reset only adjusts pages that it has already set.
    /// </summary>
    private void Start()
    {
        m_UI_UIMain = UI_UIMain.CreateInstance();
        m_UI_UIMain.ShowUI();

        soundController.instance.PlayBGM();

        // The story button stays off until the instructions have been opened once;
        // OnBtnHowToPlayCallback sets this flag.
        m_UI_UIMain.m_btnStory.enabled = Prefs.IsStory02Played;
        m_UI_UIMain.m_btnShop.onClick.Add(OnBtnShopCallback);
        m_UI_UIMain.m_btnSetting.onClick.Add(OnBtnSettingCallback);
        m_UI_UIMain.m_btnStory.onClick.Add(OnBtnStoryCallback);
        m_UI_UIMain.m_btnAbout.onClick.Add(OnBtnAboutCallback);
        m_UI_UIMain.m_btnHowToPlay.onClick.Add(OnBtnHowToPlayCallback);
        m_UI_UIMain.m_btnStart.onClick.Add(OnBtnStartCallback);
        m_UI_UIMain.m_btnAchieve.onClick.Add(OnBtnAchieveCallback);
        m_UI_UIMain.m_btnStartChapter1.onClick.Add(OnClickedChapter);
        m_UI_UIMain.m_btnStartChapter2.onClick.Add(OnClickedChapter2);

        m_UI_UIMain.m_n135.Init();


        initLevelItems();

        itemStateUpdate();
        // On Android and in the Windows editor, the how-to-play button takes the shop button's
        // place and the shop button is hidden.
        if (Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.WindowsEditor)
        {
            m_UI_UIMain.m_btnHowToPlay.position = m_UI_UIMain.m_btnShop.position;
            m_UI_UIMain.m_btnShop.visible = false;
        }

        updateRedPoint();

        // isBack is used once: it is cleared here and the main view switches to page 2 of its c1
        // controller.
        if (DataController.inst.isBack)
        {
            DataController.inst.isBack = false;
            m_UI_UIMain.m_c1.selectedIndex = 2;
        }

        adController.instance.request_banner_bottom();
    }

    /// <summary>
    /// Opens the instructions view at full root size and marks the story as played.
    /// </summary>
    private void OnBtnHowToPlayCallback(EventContext context) {
        umengController.instance.UmengEvent("dianjiwanfa");
        UI_UIshuoming m_UI_UIshuoming = UI_UIshuoming.CreateInstance();
        m_UI_UIshuoming.SetSize(GRoot.inst.width, GRoot.inst.height);
        GRoot.inst.AddChild(m_UI_UIshuoming);
        m_UI_UIshuoming.ShowUI();
        Prefs.IsStory02Played = true;
        // Turns the story button on at once; later starts read the saved flag instead.
        m_UI_UIMain.m_btnStory.enabled = true;
        // A count of -1 loops t0 without end, with no delay, and a time scale of 0.5 plays it at
        // half speed.
        m_UI_UIshuoming.m_t0.SetAutoPlay(true, -1, 0);
        m_UI_UIshuoming.m_t0.timeScale = 0.5f;
        // Set replaces any earlier listener, so the close button disposes only this view.
        m_UI_UIshuoming.m_n29.onClick.Set(() => {
            m_UI_UIshuoming.RemoveUI();
            m_UI_UIshuoming.Dispose();
        });
    }

    private void OnBtnAboutCallback(EventContext context)
    {
        m_UI_UIAbout = UI_UIAbout.CreateInstance();
        m_UI_UIAbout.ShowUI();
        m_UI_UIAbout.m_btnNo.onClick.Add(() =>
        {
            GRoot.inst.RemoveChild(m_UI_UIAbout.asCom);
            m_UI_UIAbout.Dispose();
        });
    }

    /// <summary>
    /// Reads the JSON map of achievement flags from Prefs. A value of 1 counts as red and -1 as
    /// yellow, and other values are ignored. For example, {"a":1,"b":0} gives red 1, so the tip
    /// shows without its number label. The two counts only decide whether the tip is visible.
    /// </summary>
    private void updateRedPoint()
    {
        Dictionary<string, int> t_achievements = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.AchievementsIsNew);

        int t_redpoint = 0;
        int t_yellowpoint = 0;

        foreach (KeyValuePair<string, int> kvp in t_achievements)
        {
            if (kvp.Value == 1)
            {
                t_redpoint++;
            }
            else if (kvp.Value == -1)
            {
                t_yellowpoint++;
            }
        }

        if (t_redpoint > 0 || t_yellowpoint > 0)
        {
            m_UI_UIMain.m_RedPointTip.visible = true;
            m_UI_UIMain.m_RedPointTip.m_lblNum.visible = false;
        }
        else
        {
            m_UI_UIMain.m_RedPointTip.visible = false;
        }

    }

    private void OnBtnStoryCallback(EventContext context)
    {
        m_UI_UIStorys = UI_UIStorys.CreateInstance();
        m_UI_UIStorys.SetSize(GRoot.inst.width, GRoot.inst.height);
        // The view has just been sized to the root width, so this works out to x = 0.
        m_UI_UIStorys.x = (GRoot.inst.width - m_UI_UIStorys.width) / 2;
        GRoot.inst.AddChild(m_UI_UIStorys.asCom);
        m_UI_UIStorys.name = "UI_UIStorys";
        m_UI_UIStorys.Init();
        m_UI_UIStorys.m_btnClose.onClick.Add(() =>
        {
            GRoot.inst.RemoveChild(m_UI_UIStorys.asCom);
            m_UI_UIStorys.Dispose();
        });
    }

    private void OnBtnSettingCallback(EventContext context)
    {
        m_UI_UISeting = UI_UISeting.CreateInstance();
        m_UI_UISeting.ShowUI();
        m_UI_UISeting.Init();
        m_UI_UISeting.m_btnClose.onClick.Add(() =>
        {
            GRoot.inst.RemoveChild(m_UI_UISeting.asCom);
            m_UI_UISeting.Dispose();
        });

    }

    private void OnBtnShopCallback(EventContext context)
    {
        m_UI_UIShop = UI_UIShop.CreateInstance();
        m_UI_UIShop.ShowUI();
        m_UI_UIShop.m_btnClose.onClick.Add(() =>
        {
            GRoot.inst.RemoveChild(m_UI_UIShop.asCom);
            m_UI_UIShop.Dispose();
        });

        // Both remove-ad buttons call the same purchase request through IAPBuyItem.
        m_UI_UIShop.m_btnReUseRemoveAD.onClick.Add(() =>
        {
            IAPBuyItem();
        });

        m_UI_UIShop.m_btnBuyItemRemoveAD.onClick.Add(() =>
        {
            IAPBuyItem();
        }); 
    }

    /// <summary>
    /// The two chapter buttons switch which level list is shown, leaving exactly one visible.
    /// </summary>
    private void OnClickedChapter2(EventContext context)
    {

        m_UI_UIMain.m_glistLevels.visible = false;
        m_UI_UIMain.m_glistLevels2.visible = true;
    }

    private void OnClickedChapter(EventContext context)
    {
        m_UI_UIMain.m_glistLevels.visible = true;
        m_UI_UIMain.m_glistLevels2.visible = false;
    }

    private void OnClickedLevelsItem(EventContext context)
    {
        Debug.Log(context);
    }

    private void OnBtnAchieveCallback(EventContext context)
    {
        umengController.instance.UmengEvent("chengjiu");
        m_UI_UIAchievement = UI_UIAchievement.CreateInstance();
        m_UI_UIAchievement.ShowUI();
        m_UI_UIAchievement.name = "UI_UIAchievement";
        // Returning goes through OnBtnReturnCallback, which also refreshes the tip.
        m_UI_UIAchievement.m_btnReturn.onClick.Add(OnBtnReturnCallback);

        // Init is delayed by about one frame through startLoad instead of being called here.
        StartCoroutine(startLoad());
    }
    //等待FairyGUI框架加载完成
    public IEnumerator startLoad()
    {
        yield return new WaitForSeconds(0.016f);
        m_UI_UIAchievement.Init();
    }

    private void OnBtnReturnCallback(EventContext context)
    {
        // The tip is refreshed before the panel is disposed, so flags changed in the panel show at
        // once.
        updateRedPoint();
        GRoot.inst.RemoveChild(m_UI_UIAchievement);
        m_UI_UIAchievement.Dispose();
    }



    private void OnBtnStartCallback(EventContext context)
    {
        // Only sends the analytics event; starting a level is handled by the list click handler.
        umengController.instance.UmengEvent("ksbsai");
    }

    void Update()
    {

    }


}
