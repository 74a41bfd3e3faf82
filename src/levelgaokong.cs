/*
 * Runs a level where items are dropped on a frightened uncle and objects in the scene are tapped.
 * Start wires three pickable items, two drop targets and several click targets, then binds
 * transition labels to the controller's gameover and gamewin callbacks, to sound hooks and to
 * scene-switch hooks. Dropping anquanyi or yanzhao on uncleafraid1 locks the three luxiang objects
 * out of m_t8, through both isCanClicklu and mStoryState. The losing paths set a negative
 * achievement index before playing m_t1, m_t5 or m_t7, and each of these carries a gameover hook;
 * m_n204 leads to the winning transition m_t10.
 */
using UnityEngine;
using FairyGUI;
using UIDoggame;
using DragEventDemo;
using ETModel;
using DG.Tweening;

public class levelgaokong : MonoBehaviour
{
    UI_levelgaokong m_UI_LevelCurrent;
    LevelController m_LevelController;

    public enum StoryState
    {
        init,
        gameover,
        gamewin,
        labelready,
        anquan,
        yan,
    }

    /// <summary>
    /// Set to anquan or yan by drops on uncleafraid1. luxiang1 checks this state, while luxiang2
    /// and luxiang3 check isCanClicklu instead.
    /// </summary>
    private StoryState mStoryState;

    private EventCallback1 m_OnClickedCanPickedUp;
    private void Awake()
    {
        m_UI_LevelCurrent = UI_levelgaokong.CreateInstance();
        initLevel();
    }

    private void disposeCurrentLevel()
    {
        GRoot.inst.RemoveChild(m_UI_LevelCurrent);
        m_UI_LevelCurrent.Dispose();
    }

    private void initLevel()
    {
        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom,
            m_UI_LevelCurrent.m_block,
            m_UI_LevelCurrent.m_UI,
            m_UI_LevelCurrent.m_sceneChange,
            m_UI_LevelCurrent.m_Content,
            disposeCurrentLevel,
            onSceneChanged, 0);

        m_LevelController = GetComponent<LevelController>();

        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;

        mStoryState = StoryState.init;
    }

    // Start is called before the first frame update
    private void Start()
    {
        // Sends an analytics event through umengController when the level starts.
        umengController.instance.UmengEvent("dygrs20");
        m_UI_LevelCurrent.m_Content.m_yanzhao.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_anquanyi.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_anquanshengkou.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_uncleafraid1.onDropOn = onDropOn_m_uncleafraid1;
        m_UI_LevelCurrent.m_Content.m_uncleafraid1.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_uncleafraidsafe.onDropOn = onDropOn_m_uncleafraidsafe;
        m_UI_LevelCurrent.m_Content.m_uncleafraidsafe.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_luxiang1.onClicked = onClicked_m_luxiang1;
        m_UI_LevelCurrent.m_Content.m_luxiang1.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_luxiang2.onClicked = onClicked_m_luxiang2;
        m_UI_LevelCurrent.m_Content.m_luxiang2.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_luxiang3.onClicked = onClicked_m_luxiang3;
        m_UI_LevelCurrent.m_Content.m_luxiang3.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_uncleafraid1.onClicked = onClicked_m_uncleafraid1;
        m_UI_LevelCurrent.m_Content.m_uncleafraid1.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_cloud1.onClicked = onClicked_m_cloud1;
        m_UI_LevelCurrent.m_Content.m_cloud1.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_cloud2.onClicked = onClicked_m_cloud2;
        m_UI_LevelCurrent.m_Content.m_cloud2.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_unclemask.onClicked = onClicked_m_unclemask;
        m_UI_LevelCurrent.m_Content.m_unclemask.stateBangdingClicked();
        // m_n204 is the only wiring here that reaches win. Set replaces any listener it already
        // had.
        m_UI_LevelCurrent.m_Content.m_n204.onClick.Set(win);

        // The three gameover hooks sit on m_t1, m_t5 and m_t7, matching the three losing handlers
        // that play them; m_t10 carries gamewin.
        m_UI_LevelCurrent.m_Content.m_t5.SetHook(
            "gameover",
            m_LevelController.GameOverCallback
        );

        m_UI_LevelCurrent.m_Content.m_t1.SetHook(
            "gameover",
            m_LevelController.GameOverCallback
        );

        m_UI_LevelCurrent.m_Content.m_t7.SetHook(
            "gameover",
            m_LevelController.GameOverCallback
        );

        m_UI_LevelCurrent.m_Content.m_t10.SetHook(
            "gamewin",
            m_LevelController.GameWinCallback
        );
        // Through its mid and right labels, m_t10 moves the view between scenes during playback.
        m_UI_LevelCurrent.m_Content.m_t10.SetHook(
            "mid",
            turnmid
        );
        m_UI_LevelCurrent.m_Content.m_t10.SetHook(
            "right",
            turnright
        );
        m_UI_LevelCurrent.m_Content.m_t1.SetHook(
            "no",
            no
        );
        m_UI_LevelCurrent.m_Content.m_t5.SetHook(
            "no",
            no
        );
        m_UI_LevelCurrent.m_Content.m_t7.SetHook(
            "no",
            no
        );
        m_UI_LevelCurrent.m_Content.m_t8.SetHook(
            "zhiyi",
            zhiyi
        );
        // Eight differently named labels on m_t10 all play the same tiaoqi sound.
        m_UI_LevelCurrent.m_Content.m_t10.SetHook(
            "tiaoqi",
            tiaoqi
        );
        m_UI_LevelCurrent.m_Content.m_t10.SetHook(
            "tiaoqi1",
            tiaoqi
        );
        m_UI_LevelCurrent.m_Content.m_t10.SetHook(
            "tiaoqi2",
            tiaoqi
        );
        m_UI_LevelCurrent.m_Content.m_t10.SetHook(
            "tiaoqi6",
            tiaoqi
        );
        m_UI_LevelCurrent.m_Content.m_t10.SetHook(
            "tiaoqi3",
            tiaoqi
        );
        m_UI_LevelCurrent.m_Content.m_t10.SetHook(
            "tiaoqi4",
            tiaoqi
        );
        m_UI_LevelCurrent.m_Content.m_t10.SetHook(
            "tiaoqi5",
            tiaoqi
        );
        m_UI_LevelCurrent.m_Content.m_t10.SetHook(
            "tiaoqi7",
            tiaoqi
        );
        m_UI_LevelCurrent.m_Content.m_t10.SetHook(
            "deyidexiao",
            deyidexiao
        );

    }

    void tiaoqi()
    {
        soundController.instance.PlayingSoundNew("tiaoqi");
    }

    void deyidexiao()
    {
        soundController.instance.PlayingSoundNew("deyidexiao");
    }

    void zhiyi()
    {
        soundController.instance.PlayingSoundNew("zhiyi");
    }
    void no()
    {
        soundController.instance.PlayingSoundNew("no");
    }

    /// <summary>
    /// Sets achievement index 1 and plays m_t10, passing the same true flag that the losing
    /// transitions use.
    /// </summary>
    void win()
    {
        umengController.instance.UmengEvent("dygtg20");
        GameController.inst.currentAchievementIndex = 1;
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t10, true);

    }

    /// <summary>
    /// Writes the LevelController's sceneChange controller directly: index 2 for right and 1 for
    /// mid.
    /// </summary>
    void turnright()
    {
        m_LevelController.m_sceneChange.selectedIndex = 2;
    }
    void turnmid()
    {
        m_LevelController.m_sceneChange.selectedIndex = 1;
    }

    /// <summary>
    /// One-shot guards for the two clouds, plus the gate for luxiang2 and luxiang3. isCanClicklu
    /// starts true and is only ever cleared.
    /// </summary>
    bool isCloud2Clicked;
    bool isCloud1Clicked;
    bool isCanClicklu = true;
    private void onClicked_m_luxiang3()
    {
        if(isCanClicklu){
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t8);
        }
    }

    private void onClicked_m_luxiang2()
    {
        if(isCanClicklu){
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t8);
        }
    }

    /// <summary>
    /// Gated by story state rather than isCanClicklu, but both change together in
    /// onDropOn_m_uncleafraid1, so all three luxiang handlers stop after the same drop.
    /// </summary>
    private void onClicked_m_luxiang1()
    {
        if (mStoryState != StoryState.anquan && mStoryState != StoryState.yan)
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t8);
        }
    }

    /// <summary>
    /// Losing path: sets achievement index -2, then plays m_t7.
    /// </summary>
    private void onClicked_m_unclemask()
    {
        GameController.inst.currentAchievementIndex = -2;
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t7, true);

    }

    /// <summary>
    /// The flag is set before playing, so m_t3 plays at most once however often the cloud is
    /// tapped.
    /// </summary>
    private void onClicked_m_cloud2()
    {
        if (!isCloud2Clicked)
        {
            isCloud2Clicked = true;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3);
        }


    }

    /// <summary>
    /// Same one-shot guard as the second cloud, here for m_t2.
    /// </summary>
    private void onClicked_m_cloud1()
    {
        if (!isCloud1Clicked)
        {
            isCloud1Clicked = true;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2);
        }
    }

    /// <summary>
    /// Tapping the uncle directly is a loss: it sets index -1, then plays m_t1.
    /// </summary>
    private void onClicked_m_uncleafraid1()
    {
        GameController.inst.currentAchievementIndex = -1;
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1, true);
    }

    /// <summary>
    /// Only anquanshengkou dropped on the safe uncle leads anywhere, and it is a loss: it sets
    /// index -3 and plays m_t5.
    /// </summary>
    private void onDropOn_m_uncleafraidsafe(string arg1, string arg2)
    {
        Log.Info($"arg1: {arg1} on arg2: {arg2}");
        if (arg1 == "anquanshengkou")
        {
            GameController.inst.currentAchievementIndex = -3;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5, true);
        }
    }

    /// <summary>
    /// The two checks are separate ifs on the same argument, so at most one matches. Each clears
    /// isCanClicklu, plays its transition and records the item in mStoryState; other items are
    /// logged and ignored.
    /// </summary>
    private void onDropOn_m_uncleafraid1(string arg1, string arg2)
    {
        Log.Info($"arg1: {arg1} on arg2: {arg2}");
        if (arg1 == "anquanyi")
        {
            isCanClicklu = false;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4);
            mStoryState = StoryState.anquan;
        }

        if (arg1 == "yanzhao")
        {
            isCanClicklu = false;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t6);
            mStoryState = StoryState.yan;
        }
    }


    /// <summary>
    /// Receives scene-change notifications through the callback given to binglevel; every case
    /// breaks without action.
    /// </summary>
    private void onSceneChanged()
    {
        switch (GetComponent<LevelController>().mSceneChangeType)
        {
            case LevelController.SceneChangeType.MiddleToLeft:

                break;
            case LevelController.SceneChangeType.LeftToMiddle:

                break;
            case LevelController.SceneChangeType.MiddleToRight:

                break;
            case LevelController.SceneChangeType.RightToMiddle:

                break;
            default:
                break;
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
}
