/*
 * Runs a level driven by mStoryState. Dropping "dianchi" onto m_yinxiang plays m_t5 and sets
 * dianchiready; in that state each click on m_yinxiang counts in clickedTimes, and the third click
 * plays m_t2 and sets yinyueready. Clicking m_boyscared then wins (index 1, m_t4) in yinyueready
 * and loses (index -1, m_t1) in any other state. Clicking m_level09dengzhu plays m_t3 at any time.
 * Timeline labels play sounds, while gamewin on m_t4 and gameover on m_t1 call the
 * LevelController.
 */
using UnityEngine;
using FairyGUI;

using DG.Tweening;
using UIDoggame;
using ETModel;
public class leveltiaoshui : MonoBehaviour 
{
    #region ExportCode
    public enum StoryState
    {
        init,
        gameover,
        gamewin,
        labelready,
        dianchiready,
        yinyueready,

    }
    #endregion
    UI_leveltiaoshui m_UI_LevelCurrent;
    LevelController m_LevelController;
    /// <summary>
    /// Starts as init in initLevel; the code later sets only dianchiready (on the dianchi drop) and
    /// yinyueready (on the third counted click), and onClicked_m_boyscared reads it to pick the
    /// outcome.
    /// </summary>
    StoryState mStoryState;
    EventCallback1 m_OnClickedCanPickedUp;
    // Use this for initialization
    void Awake () 
    {
        m_UI_LevelCurrent = UI_leveltiaoshui.CreateInstance();
        initLevel();

    }
    void disposeCurrentLevel()
    {
        GRoot.inst.RemoveChild(m_UI_LevelCurrent);
        m_UI_LevelCurrent.Dispose();
    }
    void initLevel()
    {
        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom
            , m_UI_LevelCurrent.m_block, m_UI_LevelCurrent.m_UI, m_UI_LevelCurrent.m_sceneChange, m_UI_LevelCurrent.m_Content
            , disposeCurrentLevel, onSceneChanged,2);
        m_LevelController = GetComponent<LevelController>();
        m_OnClickedCanPickedUp = new EventCallback1(m_LevelController.onClickedCanPickedUp);
        mStoryState = StoryState.init;
    }
    void Start()
    {
        umengController.instance.UmengEvent("dygrs9");
        m_UI_LevelCurrent.m_Content.m_level09dengzhu.onClicked = onClicked_m_level09dengzhu;
        m_UI_LevelCurrent.m_Content.m_level09dengzhu.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_boyscared.onClicked = onClicked_m_boyscared;
        m_UI_LevelCurrent.m_Content.m_boyscared.stateBangdingClicked();
        //拖动事件
        m_UI_LevelCurrent.m_Content.m_yinxiang.onDropOn = onDropOn_m_yinxiang;
        m_UI_LevelCurrent.m_Content.m_yinxiang.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_dianchi.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_yinxiang.onClicked = onClicked_m_yinxiang;
        m_UI_LevelCurrent.m_Content.m_yinxiang.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("gamewin", m_LevelController.GameWinCallback);

        m_UI_LevelCurrent.m_Content.m_t1.SetHook("tiaoqi", this.tiaoqi);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("huadao", this.huadao);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("luoshui", this.luoshui);
        // The failed label plays the clip keyed "f".
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("failed", this.failed);

        m_UI_LevelCurrent.m_Content.m_t3.SetHook("yao", this.yao);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("huanhu", this.huanhu);
        // m_t4 reuses the same luoshui handler as m_t1.
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("luoshui", this.luoshui);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("xialuo", this.xialuo);
    }

    void tiaoqi()
    {
        soundController.instance.PlayingSoundNew("tiaoqi");
    }
    void huadao()
    {
        soundController.instance.PlayingSoundNew("huadao");
    }
    void luoshui()
    {
        soundController.instance.PlayingSoundNew("luoshui");
    }

    void failed()
    {
        soundController.instance.PlayingSoundNew("f");
    }

    void yao()
    {
        // The yao label plays the clip keyed "luan".
        soundController.instance.PlayingSoundNew("luan");
    }
    void huanhu()
    {
        soundController.instance.PlayingSoundNew("huanhu");
    }
    void xialuo()
    {
        soundController.instance.PlayingSoundNew("xialuo");
    }

    void onClicked_m_yinxiang()
    {
        // Clicks before the dianchi drop, or after the third counted click has moved the state on,
        // do nothing.
        if (mStoryState == StoryState.dianchiready)
        {
            // Worked trace: after the drop, clicks 1, 2 and 3 set clickedTimes to 1, 2 and 3; each
            // of those clicks plays m_t5 on the next line, and the third also plays m_t2 and sets
            // yinyueready.
            clickedTimes++;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5,false);
            if (clickedTimes == 1)
            {
                m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5,false);
            } else if (clickedTimes == 2)
            {
                m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5, false);
            } else if (clickedTimes == 3)
            {
                soundController.instance.PlayingSoundNew("time");
                m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, false);
                mStoryState = StoryState.yinyueready;
            }
        }
    }
    /// <summary>
    /// Incremented only in dianchiready and never reset.
    /// </summary>
    int clickedTimes;
    void onDropOn_m_yinxiang(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // Only the dianchi item advances the state; a repeat drop sets dianchiready again.
        if (arg1 == "dianchi")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5, false);
            mStoryState = StoryState.dianchiready;
        }
    }
    void onClicked_m_boyscared()
    {
        // Neither branch changes mStoryState, so exactly one of the two ifs runs per click.
        if (mStoryState != StoryState.yinyueready)
        {
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1, true);
        }
        if (mStoryState == StoryState.yinyueready)
        {
            soundController.instance.PlayingSoundNew("tiaoqi");
            umengController.instance.UmengEvent("dygtg9");
            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4, true);
        }
    }

    /// <summary>
    /// Works in every state and does not touch mStoryState.
    /// </summary>
    void onClicked_m_level09dengzhu()
    {
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, false);
    }

    void onSceneChanged()
    {
        // Every case is empty, so scene changes need no level-specific handling here.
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
    void Update () 
    {
		
	}
}
