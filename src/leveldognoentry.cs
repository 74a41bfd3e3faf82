/*
 * Runs one level. Awake creates the level view and passes its parts to the LevelController on the
 * same GameObject, along with callbacks that dispose the view and handle scene changes. Start
 * wires the pen to the controller's pick-up handler and sets up the label's drop handler, the
 * m_n71 click and the transition hooks. Dropping the pen on the label plays t2 and sets
 * mStoryState to labelready; clicking m_n71 after that plays t3, whose hooks open the door and
 * report the win. Clicking m_n71 before then plays t1, whose hook reports the loss.
 */
using ETModel;
using FairyGUI;
using UIDoggame;
using UnityEngine;

public class leveldognoentry : MonoBehaviour
{
    private UI_leveldognoentry m_UI_LevelCurrent;
    private LevelController m_LevelController;
    private StoryState mStoryState;

    /// <summary>
    /// Holds the controller's pick-up handler, cached in initLevel and attached to the pen in
    /// Start.
    /// </summary>
    private EventCallback1 m_OnClickedCanPickedUp;



    private void Awake()
    {
        m_UI_LevelCurrent = UI_leveldognoentry.CreateInstance();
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
        // binglevel is called through GetComponent before m_LevelController is cached, so a
        // LevelController must already be on this GameObject.
        this.GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom, m_UI_LevelCurrent.m_block,
            m_UI_LevelCurrent.m_UI,
            m_UI_LevelCurrent.m_sceneChange,
            m_UI_LevelCurrent.m_Content,
            disposeCurrentLevel,
            onSceneChanged,1);

        m_LevelController = this.GetComponent<LevelController>();


        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
        mStoryState = StoryState.init;




    }

    void Start()
    {
        umengController.instance.UmengEvent("dygrs1");
        m_UI_LevelCurrent.m_Content.m_ItemPen.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_ItemDogNoEntryLabel.onDropOn = onDropOn_m_ItemDogNoEntryLabel;
        m_UI_LevelCurrent.m_Content.m_ItemDogNoEntryLabel.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_n71.onClicked = onClicked_m_n71;
        m_UI_LevelCurrent.m_Content.m_n71.stateBangdingClicked();
        // When t3 reaches its opendoor mark, the door sound plays and m_n71's t0 transition
        // starts.
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("opendoor",() => {
            soundController.instance.PlayingSound("door2");
            m_UI_LevelCurrent.m_Content.m_n71.m_t0.Play();
        });
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gamewin", m_LevelController.GameWinCallback);
    }

    private void onClicked_m_n71()
    {
        // The outcome depends only on whether the pen drop has already happened. The win sets the
        // achievement index to 1, and the loss sets it to -1.
        if (mStoryState == StoryState.labelready)
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, true);
            GameController.inst.currentAchievementIndex = 1;
            umengController.instance.UmengEvent("dygtg1");
        }
        else
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1, true);
            GameController.inst.currentAchievementIndex = -1;
        }
    }

    private void onDropOn_m_ItemDogNoEntryLabel(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);

        // Only the pen counts; any other drop is just logged and leaves the state unchanged.
        if (arg1 == "ItemPen")
        {
            soundController.instance.PlayingSoundNew("pen");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, false);
            mStoryState = StoryState.labelready;
        }
    }

    private void onSceneChanged()
    {
        switch (this.GetComponent<LevelController>().mSceneChangeType)
        {
            case LevelController.SceneChangeType.RightToMiddle:
                break;
            case LevelController.SceneChangeType.MiddleToLeft:
                break;

            case LevelController.SceneChangeType.LeftToMiddle:
                break;

            case LevelController.SceneChangeType.MiddleToRight:
                break;


        }
    }

  
    void Update()
    {
     
    }

    public enum StoryState
    {
        init,
        gameover,
        gamewin,
        labelready
    }

}
