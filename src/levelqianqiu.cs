/*
 * Runs a short puzzle level. Awake builds the level component, resets its c1 controller to page 0
 * and registers it with the LevelController on the same GameObject. Start wires one pickup, two
 * click targets and the transition hooks. m_pickqianqiu is both a click target and a drop target:
 * clicking it plays the losing t1, while dropping bianxiaogu on it plays t2. Clicking
 * m_smallqianqiu plays the winning t3, whose labels switch the scene and play sounds.
 */
using ETModel;
using FairyGUI;
using UIDoggame;
using UnityEngine;

public class levelqianqiu : MonoBehaviour
{
    public enum StoryState
    {
        init = 0,
        gameover,
        gamewin,
        labelready,
    }
    private UI_levelqianqiu m_UI_LevelCurrent;
    private LevelController m_LevelController;
    private StoryState mStoryState;
    EventCallback1 m_OnClickedCanPickedUp;
    void Awake()
    {
        m_UI_LevelCurrent = UI_levelqianqiu.CreateInstance();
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
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;

        // Takes the teardown and scene-change callbacks without the trailing numeric argument that
        // the other levels pass. The controller is cached only after this call.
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
        umengController.instance.UmengEvent("dygrs7");
        m_UI_LevelCurrent.m_Content.m_bianxiaogu.onClick.Add(m_OnClickedCanPickedUp);

        // m_pickqianqiu gets both a click handler and a drop handler, each followed by its own
        // stateBangding call.
        m_UI_LevelCurrent.m_Content.m_pickqianqiu.onClicked = onClicked_m_pickqianqiu;
        m_UI_LevelCurrent.m_Content.m_pickqianqiu.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_smallqianqiu.onClicked = onClicked_m_smallqianqiu;
        m_UI_LevelCurrent.m_Content.m_smallqianqiu.stateBangdingClicked();


        m_UI_LevelCurrent.m_Content.m_pickqianqiu.onDropOn = onDropOn_m_pickqianqiu;
        m_UI_LevelCurrent.m_Content.m_pickqianqiu.stateBangdingSelected();
        // t1 is the losing ending and t3 the winning one; their other labels drive the sounds and
        // the switch to the right-hand scene.
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gamewin", m_LevelController.GameWinCallback);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("turnright", turnright);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("xialuo", xialuo);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("xingxingxiaoshi", xiaoshi);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("zajiao", zajiao);
    }
    void xialuo()
    {
        soundController.instance.PlayingSoundNew("xialuo");
    }
    void xiaoshi()
    {
        soundController.instance.PlayingSoundNew("xingxingxiaoshi");
    }
    void zajiao()
    {
        soundController.instance.PlayingSoundNew("za");
    }

    void turnright()
    {
        // Moves the root's sceneChange controller to page 2; reached from t3's turnright label.
        m_UI_LevelCurrent.GetController("sceneChange").selectedIndex = 2;
    }
    void onDropOn_m_pickqianqiu(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // Only bianxiaogu triggers the sound and t2; any other drop is just logged.
        if (arg1 == "bianxiaogu")
        {
            soundController.instance.PlayingSoundNew("qianqiu");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2);
        }
    }


    void onClicked_m_smallqianqiu()
    {
        umengController.instance.UmengEvent("dygtg7");
        GameController.inst.currentAchievementIndex = 1;
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, true);
    }



    void onClicked_m_pickqianqiu()
    {
        // Achievement index -1 marks this losing ending.
        GameController.inst.currentAchievementIndex = -1;
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1, true);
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
