/*
 * Runs a puzzle level with three pickups, four drop targets and one click target. Dropping
 * greenbook on m_redchair plays t2 and sets mStoryState to readingbook. Only after that does
 * dropping redboxer on m_unclesit switch the scene to page 0, play t1 and stop a click on m_shadai
 * from losing. Dropping redboxer on m_leveltenstand loses with t4, clicking m_shadai while it is
 * still allowed loses with t3, and dropping yellowkey on m_mensuo wins with t5. The ending
 * transitions report back through LevelController hooks.
 */
using ETModel;
using FairyGUI;
using UIDoggame;
using UnityEngine;

public class levelquanji : MonoBehaviour
{
    public enum StoryState
    {
        init = 0,
        gameover,
        gamewin,
        labelready,
        meitaiyang,
        readingbook,
    }
    private UI_levelquanji m_UI_LevelCurrent;
    private LevelController m_LevelController;
    private StoryState mStoryState;
    EventCallback1 m_OnClickedCanPickedUp;
    /// <summary>
    /// Starts true, so m_shadai clicks lose. Only onDropOn_m_unclesit clears it, and nothing sets
    /// it back.
    /// </summary>
    private bool isCanClick = true;
    void Awake()
    {
        m_UI_LevelCurrent = UI_levelquanji.CreateInstance();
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
             onSceneChanged
        );

        m_LevelController = GetComponent<LevelController>();
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
        mStoryState = StoryState.init;
        // c1 starts on page 0 each time the level is built.
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;
    }

    void Start()
    {
        umengController.instance.UmengEvent("dygrs10");
        m_UI_LevelCurrent.m_Content.m_redboxer.onClick.Add(m_OnClickedCanPickedUp);//可拾取物体
        m_UI_LevelCurrent.m_Content.m_yellowkey.onClick.Add(m_OnClickedCanPickedUp);//可拾取物体
        m_UI_LevelCurrent.m_Content.m_greenbook.onClick.Add(m_OnClickedCanPickedUp);//可拾取物体

        // Each drop target gets its handler and then stateBangdingSelected; m_shadai is the one
        // click target and gets stateBangdingClicked.
        m_UI_LevelCurrent.m_Content.m_leveltenstand.onDropOn = onDropOn_m_leveltenstand;
        m_UI_LevelCurrent.m_Content.m_leveltenstand.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_unclesit.onDropOn = onDropOn_m_unclesit;
        m_UI_LevelCurrent.m_Content.m_unclesit.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_redchair.onDropOn = onDropOn_m_redchair;
        m_UI_LevelCurrent.m_Content.m_redchair.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_mensuo.onDropOn = onDropOn_m_mensuo;
        m_UI_LevelCurrent.m_Content.m_mensuo.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_shadai.onClicked = onClicked_m_shadai;
        m_UI_LevelCurrent.m_Content.m_shadai.stateBangdingClicked();
        // t3 and t4 end in a loss and t5 in a win; t1, t3 and t4 also carry sound labels.
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("gameover", m_LevelController.GameOverCallback);//游戏失败
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("gamewin", m_LevelController.GameWinCallback);//游戏成功
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("dong", dong1);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("daodi", daodi);

        m_UI_LevelCurrent.m_Content.m_t3.SetHook("dong", dong1);

        m_UI_LevelCurrent.m_Content.m_t4.SetHook("dong", dong1);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("daodi", daodi);

    }

    void daodi()
    {
        soundController.instance.PlayingSoundNew("daodi");
    }

    void dong1()
    {
        soundController.instance.PlayingSoundNew("dong1");
    }

    void kaimen()
    {
        soundController.instance.PlayingSoundNew("kaimen");
    }

    void onClicked_m_shadai()
    {
        // Once redboxer has been given to m_unclesit, the click is ignored, so this loss is
        // possible only before that point.
        if(isCanClick)
        {
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, true);//游戏失败
        }

    }


    void onDropOn_m_mensuo(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // The yellowkey drop wins with achievement index 1 without checking mStoryState.
        if (arg1 == "yellowkey")
        {
            soundController.instance.PlayingSoundNew("kaisuo");       
            umengController.instance.UmengEvent("dygtg10");
            GameController.inst.currentAchievementIndex = 1;
             m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5, true);//游戏成功
        }
    }
    void onDropOn_m_redchair(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // readingbook is the state that the m_unclesit drop requires.
        if (arg1 == "greenbook")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2);
            mStoryState = StoryState.readingbook;
        }
    }

    void turnleft()
    {
        // Invokes the handlers of the controller's left button as if it were pressed.
        m_LevelController.m_UI.m_BtnLeft.onClick.Call();
    }
    void onDropOn_m_unclesit(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // Both conditions are needed: redboxer dropped here before the book is on the chair is
        // logged and ignored. With greenbook on m_redchair first and then redboxer here, t1 plays.
        if (arg1 == "redboxer" && mStoryState == StoryState.readingbook)
        {
            // The scene page is set to 0 and m_shadai is disarmed before t1 starts.
            m_UI_LevelCurrent.GetController("sceneChange").selectedIndex = 0;
            isCanClick = false;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1);
        }
    }




    void onDropOn_m_leveltenstand(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // redboxer here loses whatever the state is, with index -2, distinct from the -1 of the
        // m_shadai loss.
        if (arg1 == "redboxer")
        {
            GameController.inst.currentAchievementIndex = -2;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4, true);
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
