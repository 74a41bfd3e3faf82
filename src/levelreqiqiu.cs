/*
 * Builds the level's FairyGUI view in Awake, hands it to the LevelController on the same
 * GameObject, and wires gestures and timeline hooks in Start. Dropping the item named "lachi" onto
 * m_uncleqiqiu sets the achievement index to 1 and plays timeline m_t1, whose "gamewin" label
 * calls the controller's win callback. Clicking m_uncleqiqiu instead sets the index to -1 and
 * plays m_t2, whose "gameover" label calls the lose callback. The other labels on both timelines
 * only play sounds through soundController. Start depends on Awake having run, because it reads
 * m_LevelController and the content that initLevel sets up.
 */
using UnityEngine;
using FairyGUI;

using DG.Tweening;
using UIDoggame;
using ETModel;

public class levelreqiqiu : MonoBehaviour 
{
    #region ExportCode
    public enum StoryState
    {
        init,
        gameover,
        gamewin,
        labelready,
        meitaiyang,
        UFO,
    }
    #endregion
    /// <summary>
    /// The level's view, created in Awake and released only by disposeCurrentLevel, which binglevel
    /// receives as its teardown callback.
    /// </summary>
    UI_levelreqiqiu m_UI_LevelCurrent;
    LevelController m_LevelController;
    StoryState mStoryState;
    /// <summary>
    /// Wraps the controller's onClickedCanPickedUp once, so Start adds a single stored delegate
    /// instance to onClick.
    /// </summary>
    EventCallback1 m_OnClickedCanPickedUp;
    // Use this for initialization
    void Awake () 
    {
        m_UI_LevelCurrent = UI_levelreqiqiu.CreateInstance();
        initLevel();
    }
    /// <summary>
    /// Detaches the view from GRoot before disposing it; the controller decides when this runs.
    /// </summary>
    void disposeCurrentLevel()
    {
        GRoot.inst.RemoveChild(m_UI_LevelCurrent);
        m_UI_LevelCurrent.Dispose();
    }
    void initLevel()
    {
        
        // Sizing the view to GRoot's width makes the centering offset on the next line zero; for a
        // 1136-wide root, x = (1136 - 1136) / 2 = 0.
        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom
            , m_UI_LevelCurrent.m_block, m_UI_LevelCurrent.m_UI, m_UI_LevelCurrent.m_sceneChange, m_UI_LevelCurrent.m_Content
            , disposeCurrentLevel, onSceneChanged,1);
        m_LevelController = GetComponent<LevelController>();
        // Must follow the assignment above, since building a delegate from a null controller
        // reference throws.
        m_OnClickedCanPickedUp = new EventCallback1(m_LevelController.onClickedCanPickedUp);
        mStoryState = StoryState.init;
    }
    void Start()
    {
        umengController.instance.UmengEvent("dygrs19");
        m_UI_LevelCurrent.m_Content.m_lachi.onClick.Add(m_OnClickedCanPickedUp);
        //拖动事件
        m_UI_LevelCurrent.m_Content.m_uncleqiqiu.onDropOn = onDropOn_m_uncleqiqiu;
        m_UI_LevelCurrent.m_Content.m_uncleqiqiu.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_uncleqiqiu.onClicked = onClicked_m_uncleqiqiu;
        m_UI_LevelCurrent.m_Content.m_uncleqiqiu.stateBangdingClicked();
        // Win and loss are signalled only when a timeline reaches these labels, not at the moment
        // of the gesture.
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gamewin", m_LevelController.GameWinCallback);

        // Every chuiqi label on the win timeline plays the blowing sound.
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("chuiqi1", this.chuiqi);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("chuiqi2", this.chuiqi);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("chuiqi3", this.chuiqi);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("chuiqi4", this.chuiqi);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("chuiqi5", this.chuiqi);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("chuiqi6", this.chuiqi);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("chuiqi7", this.chuiqi);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("huanhu", this.huanhu);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("deyidexiao", this.deyidexiao);

        // Each daqi label on the lose timeline plays the same sound.
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("daqi1", this.daqi);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("daqi2", this.daqi);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("daqi3", this.daqi);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("daqi4", this.daqi);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("daqi5", this.daqi);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("daqi6", this.daqi);
    }

    void chuiqi()
    {
        soundController.instance.PlayingSoundNew("chuiqi");
    }

    void daqi()
    {
        soundController.instance.PlayingSoundNew("daqi");
    }

    void deyidexiao()
    {
        soundController.instance.PlayingSoundNew("deyidexiao");
    }

    void huanhu()
    {
        soundController.instance.PlayingSoundNew("huanhu");
    }

    void onClicked_m_uncleqiqiu()
    {
        // Set before m_t2 plays, so the value is already in place when its "gameover" label runs
        // the controller's callback.
        GameController.inst.currentAchievementIndex = -1;
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2,true);
    }
    void onDropOn_m_uncleqiqiu(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // Only the "lachi" item counts; any other dropped name is logged and ignored.
        if (arg1 == "lachi")
        {
            umengController.instance.UmengEvent("dygtg19");
            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1, true);
        }
    }

    void onSceneChanged()
    {
        // Every case is empty, so a scene change needs no level-specific work; per-direction
        // behaviour would go in the matching case.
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
