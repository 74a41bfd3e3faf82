/*
 * Runs a level whose component is bound to the LevelController in Awake, with click targets,
 * pick-up items and one drop target wired in Start. Clicking m_anniu1 to m_anniu3 plays t1 to t3
 * with a sound, dropping m_anniu4 on m_huoju plays t4, and any of the other three items dropped
 * there plays a gameover transition. Clicking m_anniu5 sets achievement index 1 and plays t5,
 * which ends in the gamewin callback.
 */
using UnityEngine;
using FairyGUI;
using ETModel;

public class leveldianranhuoju : MonoBehaviour
{
    private UIDoggame.UI_leveldianranhuoju m_UI_LevelCurrent;
    private LevelController m_LevelController;
    public enum StoryState
    {
        init,
        gameover,
        gamewin,
        labelready
    }
    StoryState mStoryState;
    #region
    EventCallback1 m_OnClickedCanPickedUp;
    #endregion

    void Awake()
    {
        m_UI_LevelCurrent = UIDoggame.UI_leveldianranhuoju.CreateInstance();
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
        // Width equals the root width just set, so this is 0 when the size took effect, e.g. (1080
        // - 1080) / 2.
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;

        // Gives the controller disposeCurrentLevel and onSceneChanged as callbacks;
        // m_LevelController is then read back from the same GameObject.
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom,
            m_UI_LevelCurrent.m_block,
            m_UI_LevelCurrent.m_UI,
            m_UI_LevelCurrent.m_sceneChange,
            m_UI_LevelCurrent.m_Content,
            disposeCurrentLevel,
            onSceneChanged,1);
        m_LevelController = GetComponent<LevelController>();

        // Start adds this delegate to the onClick of four items, so it must be set before Start
        // runs; Unity calls Awake first.
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
        mStoryState = StoryState.init;
    }
    void Start()
    {
        umengController.instance.UmengEvent("dygrs2");

        m_UI_LevelCurrent.m_Content.m_anniu1.onClicked = onClicked_m_anniu1;
        m_UI_LevelCurrent.m_Content.m_anniu1.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_anniu2.onClicked = onClicked_m_anniu2;
        m_UI_LevelCurrent.m_Content.m_anniu2.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_anniu3.onClicked = onClicked_m_anniu3;
        m_UI_LevelCurrent.m_Content.m_anniu3.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_fangdajing.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_lighter.onClick.Add(m_OnClickedCanPickedUp);

        m_UI_LevelCurrent.m_Content.m_huochai.onClick.Add(m_OnClickedCanPickedUp);
        // m_anniu4 is a pick-up item, not a click target like the other anniu controls; its name
        // is the arg1 the drop handler compares.
        m_UI_LevelCurrent.m_Content.m_anniu4.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_anniu5.onClicked = onClicked_m_anniu5;
        m_UI_LevelCurrent.m_Content.m_anniu5.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_huoju.onDropOn = onDropOn_m_huoju;
        m_UI_LevelCurrent.m_Content.m_huoju.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_t6.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t7.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t8.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("gamewin", m_LevelController.GameWinCallback);
    }

    /// <summary>
    /// No flag or order is checked, so this click wins whenever m_anniu5 can be clicked.
    /// </summary>
    private void onClicked_m_anniu5()
	{
        umengController.instance.UmengEvent("dygtg2");
        GameController.inst.currentAchievementIndex = 1;
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5, true);
	}

	/// <summary>
	/// Separate ifs on arg1; it matches at most one name, so at most one branch runs, and unknown
	/// items are only logged.
	/// </summary>
	private void onDropOn_m_huoju(string arg1, string arg2)
	{
		Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if(arg1 == "anniu4")
        {
            
            // Not an ending: false is passed and no achievement index is set, unlike the three
            // failure drops below, which all set -1.
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4, false);
        }
        if (arg1 == "lighter")
        {
            soundController.instance.PlayingSoundNew("xialuo");
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t8, true);
        }
        if (arg1 == "huochai")
        {
            soundController.instance.PlayingSoundNew("xialuo");
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t7, true);
        }
        if (arg1 == "fangdajing")
        {
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t6, true);
        }
    }

	private void onClicked_m_anniu3()
	{
        // Each of the three clicks plays the same sound before its own transition.
        soundController.instance.PlayingSoundNew("x");
		m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, false);
	}

	private void onClicked_m_anniu2()
	{
        soundController.instance.PlayingSoundNew("x");
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, false);
	}

	private void onClicked_m_anniu1()
	{
        soundController.instance.PlayingSoundNew("x");
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1, false);
	}

    /// <summary>
    /// Every case and the default only break, so this callback has no effect here.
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
