/*
 * Runs one FairyGUI puzzle level. Awake creates the level view, fits it to the root and hands its
 * parts to the LevelController on the same GameObject. Start then wires the scene's pickable
 * items, drop targets, clickable characters and transition hooks. Player input flows from those
 * FairyGUI events into the handlers below, which record an achievement index on GameController and
 * ask LevelController to play one of the scene's transitions. Labels inside those transitions call
 * back here for sounds, or into LevelController's GameOverCallback and GameWinCallback, so no
 * handler ends the level directly.
 */
using ETModel;
using FairyGUI;
using PathologicalGames;
using UnityEngine;

public class levelbanshouwan : MonoBehaviour
{
    /// <summary>
    /// Created in Awake and disposed only through disposeCurrentLevel; handlers reach the scene's
    /// items and transitions through its m_Content.
    /// </summary>
    UIDoggame.UI_levelbanshouwan m_UI_LevelCurrent;
    private LevelController m_LevelController;
    StoryState mStoryState = StoryState.init;
    /// <summary>
    /// Built once in initLevel and added to several items' onClick, so all of them route to
    /// LevelController.onClickedCanPickedUp with the click's EventContext.
    /// </summary>
    private EventCallback1 m_OnClickedCanPickedUp;
    public enum StoryState
    {
        init,
        gameover,
        gamewin,
        labelready,
        meitaiyang,
        UFO,
    }
    void Awake()
    {
        // Awake runs before Start, so the view and the controller reference exist by the time
        // Start wires events to them.
        m_UI_LevelCurrent = UIDoggame.UI_levelbanshouwan.CreateInstance();


        initLevel();

    }
    

    void disposeCurrentLevel()
    {

        
        // Never called in this class, only handed to binglevel; the view is detached from the root
        // before it is disposed.
        GRoot.inst.RemoveChild(m_UI_LevelCurrent);
        m_UI_LevelCurrent.Dispose();
    }


    void initLevel()
    {

        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);
        // With the width just set to the root width this gives (W - W) / 2, e.g. (1136 - 1136) / 2
        // = 0.
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;

        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom, m_UI_LevelCurrent.m_block, m_UI_LevelCurrent.m_UI, m_UI_LevelCurrent.m_sceneChange,
            m_UI_LevelCurrent.m_Content, disposeCurrentLevel, onSceneChanged, 1);

        // Must be assigned before the next line, which binds the shared click delegate to this
        // controller.
        m_LevelController = GetComponent<LevelController>();

        m_OnClickedCanPickedUp = new EventCallback1(m_LevelController.onClickedCanPickedUp);


        mStoryState = StoryState.init;
    }

    void Start()
    {
        ETModel.umengController.instance.UmengEvent("dygrs15");
        
        m_UI_LevelCurrent.m_Content.m_banana1.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_bananapi.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_lanbanana.onClick.Add(m_OnClickedCanPickedUp);
        
        // Each target's handler is assigned before its stateBangdingSelected call; m_unclechi and
        // m_duishouchi also get click handlers below, so they react to both drops and taps.
        m_UI_LevelCurrent.m_Content.m_unclechi.onDropOn = onDropOn_m_unclechi;
        m_UI_LevelCurrent.m_Content.m_unclechi.stateBangdingSelected();


        m_UI_LevelCurrent.m_Content.m_duishouchi.onDropOn = onDropOn_m_duishouchi;
        m_UI_LevelCurrent.m_Content.m_duishouchi.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_dogwaitbanana.onDropOn = onDropOn_m_dogwaitbanana;
        m_UI_LevelCurrent.m_Content.m_dogwaitbanana.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_boysit1.onDropOn = onDropOn_m_boysit1;
        m_UI_LevelCurrent.m_Content.m_boysit1.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_eatba1.onClicked = onClicked_m_eatba1;
        m_UI_LevelCurrent.m_Content.m_eatba1.stateBangdingClicked();

        m_UI_LevelCurrent.m_Content.m_eatba2.onClicked = onClicked_m_eatba2;
        m_UI_LevelCurrent.m_Content.m_eatba2.stateBangdingClicked();

        m_UI_LevelCurrent.m_Content.m_unclechi.onClicked = onClicked_m_unclechi;
        m_UI_LevelCurrent.m_Content.m_unclechi.stateBangdingClicked();

        m_UI_LevelCurrent.m_Content.m_duishouchi.onClicked = onClicked_m_duishouchi;
        m_UI_LevelCurrent.m_Content.m_duishouchi.stateBangdingClicked();
        

        // Transition.SetHook runs the callback when the timeline reaches that label: t5 and t7
        // reach gameover, t6 reaches gamewin, and t1 to t3, t5 and t6 carry sound labels.
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t7.SetHook("gameover", m_LevelController.GameOverCallback);

        m_UI_LevelCurrent.m_Content.m_t6.SetHook("gamewin", m_LevelController.GameWinCallback);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("chi",chi);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("chi", chi);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("chi", chi);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("chi", chi);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("outu", outu);
        m_UI_LevelCurrent.m_Content.m_t6.SetHook("chi", chi);
        m_UI_LevelCurrent.m_Content.m_t6.SetHook("outu", outu);
        m_UI_LevelCurrent.m_Content.m_t6.SetHook("xiao", xiao);
        

    }
    void outu()
    {
        soundController.instance.PlayingSoundNew("outu");
    }
    void daodi()
    {
        soundController.instance.PlayingSoundNew("daodi");
    }

    void chi()
    {
        soundController.instance.PlayingSoundNew("chi");
    }
    void xiao()
    {
        soundController.instance.PlayingSoundNew("xiao");
    }
    /// <summary>
    /// Only banana1 starts t1 here; any other item is logged and ignored.
    /// </summary>
    void onDropOn_m_boysit1(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "banana1")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1, false);
        }

    }
    /// <summary>
    /// A tap on either character plays t7 with achievement -1. The true flag is passed only for
    /// transitions that hook GameOverCallback or GameWinCallback.
    /// </summary>
    void onClicked_m_duishouchi()
    {
        GameController.inst.currentAchievementIndex = -1;
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t7, true);
    }

    /// <summary>
    /// Same outcome as tapping m_duishouchi, with two sounds played first.
    /// </summary>
    void onClicked_m_unclechi()
    {
        soundController.instance.PlayingSoundNew("ya");
        soundController.instance.PlayingSoundNew("daodi");
        GameController.inst.currentAchievementIndex = -1;
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t7, true);
    }

    void onClicked_m_eatba2()
    {
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, false);
    }

    void onClicked_m_eatba1()
    {
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, false);
    }

    /// <summary>
    /// Only bananapi starts t4, which has no end hook, so play continues.
    /// </summary>
    void onDropOn_m_dogwaitbanana(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "bananapi")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4, false);
        }
    }

    /// <summary>
    /// The winning drop: lanbanana here reports an Umeng event, sets achievement 1 and plays t6,
    /// whose gamewin label calls GameWinCallback.
    /// </summary>
    void onDropOn_m_duishouchi(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "lanbanana")
        {

            ETModel.umengController.instance.UmengEvent("dygtg15");

            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t6, true);
        }
    }

    /// <summary>
    /// The same lanbanana dropped here loses instead: achievement -2 and t5, which hooks gameover.
    /// </summary>
    void onDropOn_m_unclechi(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "lanbanana")
        {
            GameController.inst.currentAchievementIndex = -2;


            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5, true);
        }
    }
    

    /// <summary>
    /// Handed to binglevel as the scene-change callback; it reads LevelController.mSceneChangeType,
    /// and no case acts in this level.
    /// </summary>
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

    void Update()
    {

    }

}
