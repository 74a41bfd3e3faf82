/*
 * Runs another level in the same pattern: Awake builds the level component and binds it to the
 * LevelController, and Start wires five pick-up items, three drop targets and three click targets
 * inside m_Content. Dropping items on the targets or clicking the three targets starts
 * transitions; t3, t5 and t6 end in the controller's gameover callback and t4 in gamewin. Labels
 * inside the transitions call back here to play sounds or to press the controller's left button.
 */
using UnityEngine;
using FairyGUI;
using ETModel;

public class levelbiaoqiang : MonoBehaviour
{
    /// <summary>
    /// Created in Awake and disposed through disposeCurrentLevel, which the controller receives as
    /// a callback.
    /// </summary>
    private UIDoggame.UI_levelbiaoqiang m_UI_LevelCurrent;
    private LevelController m_LevelController;
    /// <summary>
    /// Only init and highskill are assigned in this class; the other states are declared but not
    /// set here.
    /// </summary>
    public enum StoryState
    {
        init,
        gameover,
        gamewin,
        labelready,
        meitaiyang,
        readingbook,
        highskill
    }
    StoryState mStoryState;
    #region
    /// <summary>
    /// One shared delegate, so the same pick-up handler is added to every item's onClick.
    /// </summary>
    EventCallback1 m_OnClickedCanPickedUp;
    #endregion
    void Awake()
    {
        m_UI_LevelCurrent = UIDoggame.UI_levelbiaoqiang.CreateInstance();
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
        // Width was just set to the root's width, so this yields 0 when the requested size took
        // effect, e.g. (720 - 720) / 2.
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;

        // Hands over the component's parts and the two callbacks before m_LevelController is
        // cached; Start relies on both being set.
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom,
            m_UI_LevelCurrent.m_block,
            m_UI_LevelCurrent.m_UI,
            m_UI_LevelCurrent.m_sceneChange,
            m_UI_LevelCurrent.m_Content,
            disposeCurrentLevel,
            onSceneChanged, 2);
        m_LevelController = GetComponent<LevelController>();

        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
        mStoryState = StoryState.init;
    }

    void Start()
    {
        umengController.instance.UmengEvent("dygrs14");

        // The names of these items are the arg1 strings the drop handlers compare, e.g.
        // mubiaoqiang1 dropped on m_highthrower.
        m_UI_LevelCurrent.m_Content.m_mubiaoqiang1.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_mubiaoqiang2.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_jinbiaoqiang1.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_yinbiaoqiang1.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_mubiaoqiang3.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_highthrower.onDropOn = onDropOn_m_highthrower;
        m_UI_LevelCurrent.m_Content.m_highthrower.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_unclereadytothrow.onDropOn = onDropOn_m_unclereadytothrow;
        m_UI_LevelCurrent.m_Content.m_unclereadytothrow.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_dogwaitbiaoqiang.onDropOn = onDropOn_m_dogwaitbiaoqiang;
        m_UI_LevelCurrent.m_Content.m_dogwaitbiaoqiang.stateBangdingSelected();

        // m_jinbiaoqiangkuang and m_yinbiaoqiangkuang both lead to t6 with index -2, while
        // m_mubiaoqiangkuang leads to t7.
        m_UI_LevelCurrent.m_Content.m_mubiaoqiangkuang.onClicked = onClicked_m_mubiaoqiangkuang;
        m_UI_LevelCurrent.m_Content.m_mubiaoqiangkuang.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_yinbiaoqiangkuang.onClicked = onClicked_m_yinbiaoqiangkuang;
        m_UI_LevelCurrent.m_Content.m_yinbiaoqiangkuang.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_jinbiaoqiangkuang.onClicked = onClicked_m_jinbiaoqiangkuang;
        m_UI_LevelCurrent.m_Content.m_jinbiaoqiangkuang.stateBangdingClicked();


        // Transition.SetHook fires its callback when the transition reaches that label; t6, t3 and
        // t5 carry gameover and t4 carries gamewin.
        m_UI_LevelCurrent.m_Content.m_t6.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("gamewin", m_LevelController.GameWinCallback);
        // Every turn hook, whatever its label, ends up in the same call that presses the
        // controller's left button.
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("turnmid1", turnmid1);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("turnleft1", turnleft1);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("turnmid2", turnmid2);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("turnleft2", turnleft2);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("turnmid", turnmid);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("turnleft", turnleft);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("turnmid3", turnmid3);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("turnleft3", turnleft3);



        // Several transitions share labels such as hu, xialuo and chuodi, each mapped to the
        // method that plays the matching sound.
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("goupao", goupao);
       
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("luoshui", luoshui);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("shen", shen);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("hu", hu);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("xialuo", xialuo);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("chuodi", chuodi);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("hu", hu);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("xialuo", xialuo);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("chuodi", chuodi);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("f", f);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("hu", hu);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("xialuo", xialuo);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("chuodi", chuodi);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("wao", wao);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("hu", hu);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("xialuo", xialuo);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("chuodi", chuodi);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("f", f);
        m_UI_LevelCurrent.m_Content.m_t6.SetHook("zhiyi", zhiyi);
        m_UI_LevelCurrent.m_Content.m_t7.SetHook("xialuo", xialuo);
        m_UI_LevelCurrent.m_Content.m_t7.SetHook("chuodi", chuodi);
    }
    void goupao()
    {
        soundController.instance.PlayingSoundNew("goupao");
    }
    void luoshui()
    {
        soundController.instance.PlayingSoundNew("luoshui");
    }
    void shen()
    {
        soundController.instance.PlayingSoundNew("shen");
    }
    void hu()
    {
        soundController.instance.PlayingSoundNew("hu");
    }

    void xialuo()
    {
        soundController.instance.PlayingSoundNew("xialuo");
    }
    void zhiyi()
    {
        soundController.instance.PlayingSoundNew("zhiyi");
    }
    void wao()
    {
        soundController.instance.PlayingSoundNew("wao");
    }
    void chuodi()
    {
        soundController.instance.PlayingSoundNew("chuodi");
    }
    void f()
    {
        soundController.instance.PlayingSoundNew("f");
    }
    /// <summary>
    /// onClick.Call() runs the button's click listeners directly, so this behaves like a press of
    /// the controller's left button.
    /// </summary>
    void turnleft3()
    {
        //left
        m_LevelController.m_UI.m_BtnLeft.onClick.Call();
    }
    void turnmid3()
    {
        m_LevelController.m_UI.m_BtnLeft.onClick.Call();
    }
    void turnleft2()
    {
        //left
        m_LevelController.m_UI.m_BtnLeft.onClick.Call();
    }
    void turnmid2()
    {
        m_LevelController.m_UI.m_BtnLeft.onClick.Call();
    }
    void turnleft1()
    {
        //left
        m_LevelController.m_UI.m_BtnLeft.onClick.Call();
    }
    void turnmid1()
    {
        m_LevelController.m_UI.m_BtnLeft.onClick.Call();
    }
    void turnleft()
    {
        //left
        m_LevelController.m_UI.m_BtnLeft.onClick.Call();
    }
    void turnmid()
    {
        m_LevelController.m_UI.m_BtnLeft.onClick.Call();
    }
    /// <summary>
    /// Sets the failure index before starting t6, whose gameover hook ends the level.
    /// </summary>
    private void onClicked_m_jinbiaoqiangkuang()
    {
        GameController.inst.currentAchievementIndex = -2;
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t6, true);
    }

    void onClicked_m_yinbiaoqiangkuang()
    {
        GameController.inst.currentAchievementIndex = -2;
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t6, true);
    }
    /// <summary>
    /// No achievement index is set and false is passed, matching the non-ending t7, whose hooks
    /// only play sounds.
    /// </summary>
    void onClicked_m_mubiaoqiangkuang()
    {
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t7, false);
    }
    /// <summary>
    /// Only mubiaoqiang2 does anything here; other items are logged and ignored.
    /// </summary>
    void onDropOn_m_dogwaitbiaoqiang(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "mubiaoqiang2")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1, false);
        }
    }
    /// <summary>
    /// arg1 equals at most one of the four names, so at most one branch runs; mubiaoqiang2, which
    /// plays t1 on m_dogwaitbiaoqiang, fails here. Example: yinbiaoqiang1 sets index -3 and plays
    /// t5, which hits gameover; only jinbiaoqiang1 sets index 1 and plays the winning t4.
    /// </summary>
    void onDropOn_m_unclereadytothrow(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "mubiaoqiang2")
        {
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, true);
        }
        if (arg1 == "yinbiaoqiang1")
        {
            GameController.inst.currentAchievementIndex = -3;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5, true);
        }
        
        if (arg1 == "jinbiaoqiang1")
        {
            umengController.instance.UmengEvent("dygtg14");
            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4, true);
        }
       
        // Leads to the same t3 failure and index -1 as mubiaoqiang2.
        if (arg1 == "mubiaoqiang3")
        {
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, true);
        }
    }

    private void onDropOn_m_highthrower(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "mubiaoqiang1")
        {
            // Records highskill before the transition starts; mStoryState is not read anywhere in
            // this class.
            mStoryState = StoryState.highskill;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, false);
        }
    }
    /// <summary>
    /// Each case and the default only break, so the callback the controller receives changes
    /// nothing in this level.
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

    void Update()
    {

    }
}
