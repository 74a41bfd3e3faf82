/*
 * Runs a FairyGUI puzzle level in which four pickable items can be dropped onto m_bangqiuboy and
 * one onto m_dogwaitbangqiu. Awake creates the view and binds it to the LevelController on the
 * same GameObject, and Start wires clicks, drops and transition hooks. Each drop on m_bangqiuboy
 * chooses one of four transitions and records an achievement index; three of those transitions
 * reach gameover labels and one reaches gamewin. Transition labels also play sounds and move among
 * scene controller indices 0 to 2. They do this either by replaying LevelController's left and
 * right buttons or by setting the selected index directly.
 */
using ETModel;
using FairyGUI;
using PathologicalGames;
using UnityEngine;

public class levelbaseball : MonoBehaviour
{
    /// <summary>
    /// Created in Awake and disposed only through disposeCurrentLevel; handlers reach items and
    /// transitions through its m_Content.
    /// </summary>
    UIDoggame.UI_levelbaseball m_UI_LevelCurrent;
    private LevelController m_LevelController;
    StoryState mStoryState = StoryState.init;
    /// <summary>
    /// Built once in initLevel and shared by all four pickable items' onClick lists.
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
        // Awake runs before Start, so everything Start wires already exists.
        m_UI_LevelCurrent = UIDoggame.UI_levelbaseball.CreateInstance();


        initLevel();

    }
    

    void disposeCurrentLevel()
    {

        
        // Never called here, only handed to binglevel; the view leaves the root before being
        // disposed.
        GRoot.inst.RemoveChild(m_UI_LevelCurrent);
        m_UI_LevelCurrent.Dispose();
    }


    void initLevel()
    {

        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);
        // After sizing to the root width this yields (W - W) / 2, e.g. (1136 - 1136) / 2 = 0.
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;

        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom, m_UI_LevelCurrent.m_block, m_UI_LevelCurrent.m_UI, m_UI_LevelCurrent.m_sceneChange,
            m_UI_LevelCurrent.m_Content, disposeCurrentLevel, onSceneChanged, 0);

        // Must precede the next line, which binds the shared delegate to this controller.
        m_LevelController = GetComponent<LevelController>();

        m_OnClickedCanPickedUp = new EventCallback1(m_LevelController.onClickedCanPickedUp);


        mStoryState = StoryState.init;
    }

    void Start()
    {
        ETModel.umengController.instance.UmengEvent("dygrs16");

        m_UI_LevelCurrent.m_Content.m_muqiu1.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_qianqiuball1.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_bangqiu1.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_koushuibangqiu.onClick.Add(m_OnClickedCanPickedUp);
        
        m_UI_LevelCurrent.m_Content.m_bangqiuboy.onDropOn = onDropOn_m_bangqiuboy;
        m_UI_LevelCurrent.m_Content.m_bangqiuboy.stateBangdingSelected();


        m_UI_LevelCurrent.m_Content.m_dogwaitbangqiu.onDropOn = onDropOn_m_dogwaitbangqiu;
        m_UI_LevelCurrent.m_Content.m_dogwaitbangqiu.stateBangdingSelected();

        
        // Transition.SetHook fires at the named label: t1, t2 and t3 end in gameover and t5 in
        // gamewin, while t4 carries only a sound label.
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gameover", m_LevelController.GameOverCallback);

        m_UI_LevelCurrent.m_Content.m_t5.SetHook("gamewin", m_LevelController.GameWinCallback);
        // t1 and t5 move the view by calling the navigation buttons' onClick listeners, the same
        // path a player's tap takes.
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("turnmid1", turnmid1);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("turnright1", turnright1);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("turnmid2", turnmid2);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("turnmid3", turnmid3);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("turnright3", turnright3);


        // t3 sets the controller index directly instead: mid and mid1 both select 1, right selects
        // 2, and left selects 0.
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("mid", turnmid);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("right", turnright);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("mid1", turnmid);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("left", turnleft);

        m_UI_LevelCurrent.m_Content.m_t1.SetHook("xialuo", xialuo);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("chuodi", chuodi);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("xingxing", xingxing);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("dong", dong);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("xialuo", xialuo);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("chuodi", chuodi);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("dong", dong);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("gouchi", gouchi);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("xialuo", xialuo);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("shit", shit);
        m_UI_LevelCurrent.m_Content.m_t5.SetHook("zhiyi", zhiyi);
        
    }
    /// <summary>
    /// Sound-only hook targets; each plays one clip by name through soundController.
    /// </summary>
    void xialuo()
    {
        soundController.instance.PlayingSoundNew("xialuo");
    }
    void chuodi()
    {
        soundController.instance.PlayingSoundNew("chuodi");
    }
    void dong()
    {
        soundController.instance.PlayingSoundNew("dong");
    }
    void xingxing()
    {
        // The clip name is longer than the method name, so renaming one does not rename the other.
        soundController.instance.PlayingSoundNew("xingxingxiaoshi");
    }
    void gouchi()
    {
        soundController.instance.PlayingSoundNew("gouchi");
    }
    void shit()
    {
        soundController.instance.PlayingSoundNew("shit");
    }
    void zhiyi()
    {
        soundController.instance.PlayingSoundNew("zhiyi");
    }
    /// <summary>
    /// Sets panel index 0 directly, without the button click that turnmid1 to turnright3 use.
    /// </summary>
    void turnleft()
    {
        m_LevelController.m_sceneChange.selectedIndex = 0;
    }
    /// <summary>
    /// Like turnleft, but selects index 1.
    /// </summary>
    void turnmid()
    {
        m_LevelController.m_sceneChange.selectedIndex = 1;
    }


    /// <summary>
    /// Like turnleft, but selects index 2.
    /// </summary>
    void turnright()
    {
        m_LevelController.m_sceneChange.selectedIndex = 2;
    }
    /// <summary>
    /// Only bangqiu1 starts t4 here, without the end flag; the same item dropped on m_bangqiuboy
    /// loses instead.
    /// </summary>
    void onDropOn_m_dogwaitbangqiu(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "bangqiu1")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4, false);
        }
    }

    /// <summary>
    /// turnright3, turnmid3, turnright1 and turnmid1 all replay BtnRight; only turnmid2 replays
    /// BtnLeft.
    /// </summary>
    void turnright3()
    {
        m_LevelController.m_UI.m_BtnRight.onClick.Call();
    }
    
    void turnmid3()
    {
        m_LevelController.m_UI.m_BtnRight.onClick.Call();
    }
    void turnmid2()
    {
        m_LevelController.m_UI.m_BtnLeft.onClick.Call();
    }

    void turnright1()
    {
        m_LevelController.m_UI.m_BtnRight.onClick.Call();
    }
    void turnmid1()
    {
        m_LevelController.m_UI.m_BtnRight.onClick.Call();
    }
    /// <summary>
    /// The four ifs test distinct names, so at most one branch runs per drop, and any other item is
    /// only logged. For example, koushuibangqiu reports an Umeng event, sets 1 and plays t5
    /// (gamewin). muqiu1 sets -3 and plays t3 (gameover).
    /// </summary>
    void onDropOn_m_bangqiuboy(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "muqiu1")
        {
            GameController.inst.currentAchievementIndex = -3;


            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, true);
        }

        if (arg1 == "bangqiu1")
        {
            GameController.inst.currentAchievementIndex = -1;


            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1, true);
        }

        if (arg1 == "qianqiuball1")
        {
            GameController.inst.currentAchievementIndex = -2;


            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, true);
        }

        if (arg1 == "koushuibangqiu")
        {

            ETModel.umengController.instance.UmengEvent("dygtg16");

            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5, true);
        }

    }
    

    /// <summary>
    /// Handed to binglevel as the scene-change callback; no case acts in this level.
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
