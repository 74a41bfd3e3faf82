/*
 * Runs a timed puzzle level. Start immediately plays t5, and when t5 reaches its over label,
 * timeTuoyifu follows with t6 if m_n119 is still shown, or with t7 if m_namubang has replaced it.
 * Dropping m_n100 onto m_n119 performs that swap. The over labels of t6 and t7 set isjianWIN or
 * isMuBANGWIN. ClickDashu, bound to m_n126, reads those flags and the current visibility to pick
 * one of two winning or two losing endings, whose labels also trigger the small sound methods.
 */
using ETModel;
using FairyGUI;
using UIDoggame;
using UnityEngine;

public class leveljijian : MonoBehaviour
{
    public enum StoryState
    {
        init = 0,
        gameover,
        gamewin,
        labelready,
    }
    private UI_leveljijian m_UI_LevelCurrent;
    private LevelController m_LevelController;
    private StoryState mStoryState;
    EventCallback1 m_OnClickedCanPickedUp;
    /// <summary>
    /// Set by t6's over label and checked first in ClickDashu.
    /// </summary>
    private bool isjianWIN;
    /// <summary>
    /// Set by t7's over label and checked second in ClickDashu.
    /// </summary>
    private bool isMuBANGWIN;
    void Awake()
    {
        m_UI_LevelCurrent = UI_leveljijian.CreateInstance();
        initLevel();
    }

    void disposeCurrentLevel()
    {
        GRoot.inst.RemoveChild(m_UI_LevelCurrent);
        m_UI_LevelCurrent.Dispose();
    }

    void initLevel()
    {
        m_UI_LevelCurrent.SetSize(
            GRoot.inst.width,
            GRoot.inst.height
        );
        // Normally 0, because SetSize has just matched the component's width to GRoot.
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;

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
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
        mStoryState = StoryState.init;
    }

    void Start()
    {
        umengController.instance.UmengEvent("dygrs13");
        // The over hooks of t5, t6 and t7 are registered before t5 is started, so the chain from
        // t5 to t6 or t7 to a win flag is in place from the start.
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("over", timeTuoyifu);
        m_UI_LevelCurrent.m_Content.m_t6.SetHook("over", overJIAN);
        m_UI_LevelCurrent.m_Content.m_t7.SetHook("over", overMuBANGWIN);
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5);


        // Two losing endings (t0, t4) and two winning endings (t8, t9) each hand their end label
        // to LevelController.
        m_UI_LevelCurrent.m_Content.m_t0.SetHook("gameover", m_LevelController.GameOverCallback);//游戏失败
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("gameover", m_LevelController.GameOverCallback);//游戏失败
        m_UI_LevelCurrent.m_Content.m_t8.SetHook("gamewin", m_LevelController.GameWinCallback);//游戏成功
        m_UI_LevelCurrent.m_Content.m_t9.SetHook("gamewin", m_LevelController.GameWinCallback);//游戏成功
        m_UI_LevelCurrent.m_Content.m_n100.onClick.Add(m_OnClickedCanPickedUp);//可拾取物体
        // Clicking m_n126 is the decisive action; ClickDashu decides the ending from the state at
        // the moment of the click.
        m_UI_LevelCurrent.m_Content.m_n126.onClick.Add(ClickDashu);

        m_UI_LevelCurrent.m_Content.m_n119.onDropOn = dragmubang;
        m_UI_LevelCurrent.m_Content.m_n119.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_t0.SetHook("hu", hu);
        m_UI_LevelCurrent.m_Content.m_t0.SetHook("dong", dong);
        m_UI_LevelCurrent.m_Content.m_t0.SetHook("daodi", daodi);
        m_UI_LevelCurrent.m_Content.m_t0.SetHook("ku", ku);

        m_UI_LevelCurrent.m_Content.m_t4.SetHook("hu", hu);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("dong", dong);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("ku", ku);

        m_UI_LevelCurrent.m_Content.m_t8.SetHook("hu", hu);
        m_UI_LevelCurrent.m_Content.m_t8.SetHook("dong", dong);

        m_UI_LevelCurrent.m_Content.m_t9.SetHook("hu", hu);
        m_UI_LevelCurrent.m_Content.m_t9.SetHook("dong", dong);
    }

    void hu()
    {
        soundController.instance.PlayingSoundNew("hu");
    }

    void dong()
    {
        soundController.instance.PlayingSoundNew("dong");
    }

    void ku()
    {
        soundController.instance.PlayingSoundNew("nanrenku");
    }
    void daodi()
    {
        soundController.instance.PlayingSoundNew("daodi");
    }

    void timeTuoyifu()
    {
        // The follow-up is chosen by what is visible when t5 ends: m_n119 leads to t6, m_namubang
        // to t7. If neither is visible, nothing plays and neither win flag can be set.
        if (m_UI_LevelCurrent.m_Content.m_n119.visible)
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t6);
        else if (m_UI_LevelCurrent.m_Content.m_namubang.visible)
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t7);
    }

    void changeToMindle()
    {
        m_UI_LevelCurrent.GetController("sceneChange").selectedIndex = 1;
    }

    void dragmubang(string arg1, string arg2)
    {
        // Only the item named n100 swaps m_n119 for m_namubang. timeTuoyifu and ClickDashu later
        // read that swap through the two visible flags.
        if (arg1 == "n100")
        {
            m_UI_LevelCurrent.m_Content.m_n119.visible = false;
            m_UI_LevelCurrent.m_Content.m_namubang.visible = true;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t10);
        }
    }

    void ClickDashu()
    {
        // Branch order matters. The win flags are tested before the visibility checks, so once t6
        // or t7 has finished, the click wins even if m_n119 or m_namubang is still visible. For
        // example, a click while t6 plays gives t0 with index -1, and a click after t6's over
        // label gives t8 with index 1. If no branch matches, the click does nothing.
        if (isjianWIN)
        {
            umengController.instance.UmengEvent("dygtg13");
            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t8, true);
        }
        else if(isMuBANGWIN)
        {
            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t9, true);
        }
        else if(m_UI_LevelCurrent.m_Content.m_n119.visible||m_UI_LevelCurrent.m_Content.m_t6.playing)
        {
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t0, true);
        }
        else if(m_UI_LevelCurrent.m_Content.m_namubang.visible||m_UI_LevelCurrent.m_Content.m_t7.playing)
        {
            GameController.inst.currentAchievementIndex = -2;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4, true);
        }
    }

    private void sunMoveZhongduan()
    {
        // Stopping t5 and clearing its hooks keeps its over label from reaching timeTuoyifu, so
        // neither t6 nor t7 would follow.
        m_UI_LevelCurrent.m_Content.m_t5.Stop();
        m_UI_LevelCurrent.m_Content.m_t5.ClearHooks();
    }

    void overJIAN()
    {
        isjianWIN = true;
    }

    void overMuBANGWIN()
    {
        isMuBANGWIN = true;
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
