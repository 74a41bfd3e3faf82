/*
 * Runs one puzzle level on FairyGUI. Awake builds the level component and hands its parts and two
 * callbacks to the LevelController on the same GameObject. Start then wires pickups, drop targets,
 * a click target and transition hooks. Dropping jinbi on m_boyhuabing or mianhuatang on m_taiyang
 * plays a transition and sets mStoryState to meitaiyang; clicking m_dashuhuabing after that plays
 * the winning transition t1, while a click in any other state plays the losing t4. Labels inside
 * t1 and t4 call back into this class for sounds and a scene switch.
 */
using ETModel;
using FairyGUI;
using UIDoggame;
using UnityEngine;

public class levelhuayanghuabing : MonoBehaviour
{
    /// <summary>
    /// Only init and meitaiyang are ever assigned in this class, and onClicked_m_dashuhuabing tests
    /// for meitaiyang alone.
    /// </summary>
    public enum StoryState
    {
        init = 0,
        gameover,
        gamewin,
        labelready,
        meitaiyang,
    }
    private UI_levelhuayanghuabing m_UI_LevelCurrent;
    private LevelController m_LevelController;
    private StoryState mStoryState;
    EventCallback1 m_OnClickedCanPickedUp;
    void Awake()
    {
        m_UI_LevelCurrent = UI_levelhuayanghuabing.CreateInstance();
        initLevel();
    }

    void disposeCurrentLevel()
    {
        // The component is detached from GRoot before it is disposed; binglevel receives this
        // method as the teardown callback.
        GRoot.inst.RemoveChild(m_UI_LevelCurrent);
        m_UI_LevelCurrent.Dispose();
    }

    void initLevel()
    {
        m_UI_LevelCurrent.SetSize(
            GRoot.inst.width,
            GRoot.inst.height
        );
        // SetSize has just made the component as wide as GRoot, so this normally gives 0, for
        // example (1136 - 1136) / 2; it offsets only if the component ends up narrower than the
        // root.
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;

        // Passes the root, block, UI, sceneChange and Content parts plus the teardown and
        // scene-change callbacks. The controller is fetched with GetComponent here and is cached
        // in m_LevelController only after this call.
        GetComponent<LevelController>().binglevel(
             m_UI_LevelCurrent.asCom, 
             m_UI_LevelCurrent.m_block,
             m_UI_LevelCurrent.m_UI,
             m_UI_LevelCurrent.m_sceneChange,
             m_UI_LevelCurrent.m_Content,
             disposeCurrentLevel,
             onSceneChanged,
             1
        );

        m_LevelController = GetComponent<LevelController>();
        // All pickups wired in Start share this one delegate, so the pickup logic itself stays in
        // LevelController.
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
        mStoryState = StoryState.init;
    }

    void Start()
    {
        umengController.instance.UmengEvent("dygrs5");
        m_UI_LevelCurrent.m_Content.m_jinbi.onClick.Add(m_OnClickedCanPickedUp);//可拾取物体
        m_UI_LevelCurrent.m_Content.m_mianhuatang.onClick.Add(m_OnClickedCanPickedUp);//可拾取物体

        // Each interactive object gets its handler assigned and then the matching stateBangding
        // call: Selected for drop targets, Clicked for click targets.
        m_UI_LevelCurrent.m_Content.m_taiyang.onDropOn = onDropOn_m_taiyang;
        m_UI_LevelCurrent.m_Content.m_taiyang.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_dashuhuabing.onClicked = onClicked_m_dashuhuabing;
        m_UI_LevelCurrent.m_Content.m_dashuhuabing.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_boyhuabing.onDropOn = onDropOn_m_boyhuabing;
        m_UI_LevelCurrent.m_Content.m_boyhuabing.stateBangdingSelected();
        // t4 is the losing ending and t1 the winning one. Their labels forward to the controller's
        // end-of-game callbacks and to the sound and scene handlers below.
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("gameover", m_LevelController.GameOverCallback);//游戏失败
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gamewin", m_LevelController.GameWinCallback);//游戏成功
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("turnmid", turnmid1);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("turnmid", turnmid1);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("xuanzhuan", xuanzhuan);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("xuanzhuan", xuanzhuan);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("huanhu", huanhu);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("luoshui", luoshui);

    }
    void xuanzhuan()
    {
        soundController.instance.PlayingSoundNew("xuanzhuanyinxiao");
    }
    void luoshui()
    {
        soundController.instance.PlayingSoundNew("luoshui");
    }
    void huanhu()
    {
        soundController.instance.PlayingSoundNew("huanhu");
    }
    void turnmid1()
    {
        // Reached from the turnmid label of both t1 and t4, so either ending switches the root's
        // sceneChange controller to page 1 while it plays.
        m_UI_LevelCurrent.GetController("sceneChange").selectedIndex = 1;
    }


    void onDropOn_m_boyhuabing(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // Only jinbi counts here; any other dropped item is logged and ignored. Either this drop
        // or the mianhuatang drop on m_taiyang unlocks the win.
        if (arg1 == "jinbi")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3);
            mStoryState = StoryState.meitaiyang;
        }
    }


    void onClicked_m_dashuhuabing()
    {
        // With meitaiyang set, the click wins with achievement index 1 and reports its event. From
        // init it loses with index -1. Both endings pass true as the second argument, unlike the
        // t2 and t3 story transitions.
        if (mStoryState == StoryState.meitaiyang)
        {
            umengController.instance.UmengEvent("dygtg5");
            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1, true);//游戏成功
        }
        else
        {
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4, true);//游戏失败
        }
    }

    void onDropOn_m_taiyang(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "mianhuatang")
        {
            soundController.instance.PlayingSoundNew("mianhuatang");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2);
            mStoryState = StoryState.meitaiyang;
        }
    }


    void onSceneChanged()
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
