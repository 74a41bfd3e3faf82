/*
 * Runs one level's puzzle scene: it builds the level's FairyGUI view, hands it to the
 * LevelController on the same GameObject, then wires click and drop handlers on the scene's
 * objects to named transitions. Each handler picks a transition and asks the controller to play
 * it. The ending transitions carry gameover or gamewin labels whose hooks call back into the
 * controller, and other labels play sounds. mStoryState records whether largegu has been dropped
 * on the uncle, which changes what the boxer and readyfight clicks do. Awake must run before Start
 * because Start reads the view and controller fields that initLevel fills.
 */
using UnityEngine;
using FairyGUI;
using UIDoggame;
using DragEventDemo;
using ETModel;
using DG.Tweening;

public class levelface : MonoBehaviour
{
    private UI_levelface m_UI_LevelCurrent;
    private LevelController m_LevelController;

    /// <summary>
    /// Story progress for this level; the code here only ever assigns init and largegu.
    /// </summary>
    public enum StoryState
    {
        init,
        gameover,
        gamewin,
        largegu,
    }

    private StoryState mStoryState;

    /// <summary>
    /// Holds the controller's onClickedCanPickedUp so the same delegate can be attached to each
    /// pickable item's onClick in Start.
    /// </summary>
    private EventCallback1 m_OnClickedCanPickedUp;
    /// <summary>
    /// Creates the view first, since initLevel sizes and positions it and passes its children to
    /// the controller.
    /// </summary>
    private void Awake()
    {
        m_UI_LevelCurrent = UI_levelface.CreateInstance();
        initLevel();
    }

    /// <summary>
    /// Handed to binglevel as the disposal callback; removes the view from GRoot before disposing
    /// it.
    /// </summary>
    private void disposeCurrentLevel()
    {
        GRoot.inst.RemoveChild(m_UI_LevelCurrent);
        m_UI_LevelCurrent.Dispose();
    }

    private void initLevel()
    {
        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);
        // Right after SetSize to the root width this gives 0, for example (1136 - 1136) / 2.
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
        // Registers the view's block, UI, sceneChange controller and Content with the
        // LevelController, together with the dispose and scene-change callbacks.
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom,
            m_UI_LevelCurrent.m_block,
            m_UI_LevelCurrent.m_UI,
            m_UI_LevelCurrent.m_sceneChange,
            m_UI_LevelCurrent.m_Content,
            disposeCurrentLevel,
            onSceneChanged, 1);

        // This is the same component binglevel was called on, cached for the handlers below.
        m_LevelController = GetComponent<LevelController>();

        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;

        mStoryState = StoryState.init;
    }

    // Start is called before the first frame update
    private void Start()
    {
        // Sends an analytics event through umengController when the level starts.
        umengController.instance.UmengEvent("dygrs12");
        m_UI_LevelCurrent.m_Content.m_huotui.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_largegu.onClick.Add(m_OnClickedCanPickedUp);
        // m_unclereadyfight gets this drop handler and, further down, a click handler, so it
        // reacts both to dropped items and to taps.
        m_UI_LevelCurrent.m_Content.m_unclereadyfight.onDropOn = onDropOn_m_unclereadyfight;
        m_UI_LevelCurrent.m_Content.m_unclereadyfight.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_unclezaoxingone.onClicked = onClicked_m_unclezaoxingone;
        m_UI_LevelCurrent.m_Content.m_unclezaoxingone.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_unclezaoxingtwo.onClicked = onClicked_m_unclezaoxingtwo;
        m_UI_LevelCurrent.m_Content.m_unclezaoxingtwo.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_unclezaoxingthree.onClicked = onClicked_m_unclezaoxingthree;
        m_UI_LevelCurrent.m_Content.m_unclezaoxingthree.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_unclezaoxingfour.onClicked = onClicked_m_unclezaoxingfour;
        m_UI_LevelCurrent.m_Content.m_unclezaoxingfour.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_unclezaoxingfive.onClicked = onClicked_m_unclezaoxingfive;
        m_UI_LevelCurrent.m_Content.m_unclezaoxingfive.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_unclereadyfight.onClicked = onClicked_m_unclereadyfight;
        m_UI_LevelCurrent.m_Content.m_unclereadyfight.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_highskillboxer.onClicked = onClicked_m_highskillboxer;
        m_UI_LevelCurrent.m_Content.m_highskillboxer.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_dogwaithuotui.onDropOn = onDropOn_m_dogwaithuotui;
        m_UI_LevelCurrent.m_Content.m_dogwaithuotui.stateBangdingSelected();

        // Transition hooks fire when playback reaches the named label: the gameover labels on m_t1
        // and m_t4 and the gamewin label on m_t10 hand control back to the LevelController to end
        // the level.
        m_UI_LevelCurrent.m_Content.m_t1.SetHook(
            "gameover",
            m_LevelController.GameOverCallback
        );
        m_UI_LevelCurrent.m_Content.m_t10.SetHook(
            "gamewin",
            m_LevelController.GameWinCallback
        );

        m_UI_LevelCurrent.m_Content.m_t4.SetHook(
            "gameover",
            m_LevelController.GameOverCallback
        );

        // m_t1 and m_t4, the two boxer outcomes, share the same jizhong and ku sound hooks.
        m_UI_LevelCurrent.m_Content.m_t1.SetHook(
            "jizhong",
            jizhong
        );
        m_UI_LevelCurrent.m_Content.m_t1.SetHook(
            "ku",
            ku
        );

        m_UI_LevelCurrent.m_Content.m_t4.SetHook(
            "jizhong",
            jizhong
        );
        m_UI_LevelCurrent.m_Content.m_t4.SetHook(
            "ku",
            ku
        );

        // The luan label plays through zhuanquan and the niaojiao label through yun, so these
        // method names differ from their labels.
        m_UI_LevelCurrent.m_Content.m_t10.SetHook(
            "luan",
            zhuanquan
        );
        m_UI_LevelCurrent.m_Content.m_t10.SetHook(
           "daodi",
            daodi
        );
        m_UI_LevelCurrent.m_Content.m_t10.SetHook(
           "niaojiao",
            yun
        );
        m_UI_LevelCurrent.m_Content.m_t10.SetHook(
            "jingdi",
            jingdi
        );
    }

    /// <summary>
    /// Plays two sounds back to back for the jizhong label.
    /// </summary>
    private void jizhong()
    {
        soundController.instance.PlayingSoundNew("hu");
        soundController.instance.PlayingSoundNew("dong");
    }
    private void daodi()
    {
        soundController.instance.PlayingSoundNew("daodi");
    }
    private void ku()
    {
        soundController.instance.PlayingSoundNew("nanrenku");
    }
    private void zhuanquan()
    {
        soundController.instance.PlayingSoundNew("luan");
    }
    private void yun()
    {
        soundController.instance.PlayingSoundNew("niaojiao");
    }
    private void jingdi()
    {
        soundController.instance.PlayingSoundNew("jingdi");
    }

    /// <summary>
    /// Only a dragged item whose first argument is huotui triggers m_t2; any other drop is logged
    /// and ignored.
    /// </summary>
    private void onDropOn_m_dogwaithuotui(string arg1, string arg2)
    {
        Log.Info($"arg1: {arg1} on arg2: {arg2}");
        if (arg1 == "huotui")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2);
        }
    }

    /// <summary>
    /// The two branches are mutually exclusive, so exactly one transition plays: m_t1 with
    /// achievement index -1 before largegu is dropped, m_t4 with -2 after it.
    /// </summary>
    private void onClicked_m_highskillboxer()
    {
        if (mStoryState != StoryState.largegu)
        {
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1, true);
        }
        if (mStoryState == StoryState.largegu)
        {
            GameController.inst.currentAchievementIndex = -2;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4, true);
        }
    }

    /// <summary>
    /// Once largegu has been dropped on this uncle, taps no longer play m_t5.
    /// </summary>
    private void onClicked_m_unclereadyfight()
    {
        if (mStoryState != StoryState.largegu)
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5);
        }
    }


    /// <summary>
    /// This is the path that plays m_t10, the transition holding the gamewin hook; it sets
    /// achievement index 1 before playing.
    /// </summary>
    private void onClicked_m_unclezaoxingfive()
    {
        soundController.instance.PlayingSoundNew("ya");
        umengController.instance.UmengEvent("dygtg12");
        GameController.inst.currentAchievementIndex = 1;
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t10, true);

    }

    /// <summary>
    /// The zaoxing handlers differ only in their transition: one to five play m_t6 through m_t10,
    /// and only five leads to the win.
    /// </summary>
    private void onClicked_m_unclezaoxingfour()
    {
        soundController.instance.PlayingSoundNew("ya");
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t9);

    }

    private void onClicked_m_unclezaoxingthree()
    {
        soundController.instance.PlayingSoundNew("ya");
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t8);

    }

    private void onClicked_m_unclezaoxingtwo()
    {
        soundController.instance.PlayingSoundNew("ya");
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t7);

    }

    private void onClicked_m_unclezaoxingone()
    {
        soundController.instance.PlayingSoundNew("ya");
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t6);

    }

    /// <summary>
    /// Dropping largegu plays m_t3 and switches the story state, which changes the boxer and
    /// readyfight click handlers from then on; other drops are logged and ignored.
    /// </summary>
    private void onDropOn_m_unclereadyfight(string arg1, string arg2)
    {
        Log.Info($"arg1: {arg1} on arg2: {arg2}");
        if (arg1 == "largegu")
        {
            soundController.instance.PlayingSoundNew("bianda");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3);
            mStoryState = StoryState.largegu;
        }
    }
    /// <summary>
    /// Receives scene-change notifications through the callback given to binglevel and branches on
    /// the controller's mSceneChangeType; every case breaks without action.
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
