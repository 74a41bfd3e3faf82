/*
 * Runs a FairyGUI puzzle level whose ending depends on remembered state as well as on drops. Awake
 * builds the view and binds it to the LevelController on the same GameObject, and Start wires
 * pickable items, drop targets, clickable objects and transition hooks. Dropping battery on
 * m_jiqimeidian plays t13 and sets mStoryState to UFO. A tap on m_bengchuang after that plays the
 * winning t14; a tap before then, or dropping n200 on m_unclestand1, plays a losing transition.
 * Transition labels play sounds and call turnmid, which replays a navigation button when the scene
 * controller is at index 0 or 2.
 */
using ETModel;
using FairyGUI;
using PathologicalGames;
using UnityEngine;

public class levelbengchuang : MonoBehaviour
{
    /// <summary>
    /// Created in Awake and disposed only through disposeCurrentLevel; both its m_Content and its
    /// m_sceneChange are read by the handlers.
    /// </summary>
    UIDoggame.UI_levelbengchuang m_UI_LevelCurrent;
    private LevelController m_LevelController;
    /// <summary>
    /// Read only by onClicked_m_bengchuang. It starts at init, becomes UFO when battery reaches
    /// m_jiqimeidian, and nothing in this class resets it.
    /// </summary>
    StoryState mStoryState = StoryState.init;
    /// <summary>
    /// Built once in initLevel and shared by the three pickable items.
    /// </summary>
    private EventCallback1 m_OnClickedCanPickedUp;
    /// <summary>
    /// Latch that lets the m_youshiyigeludeng tap play t12 only once per instance; it starts false
    /// and is never cleared.
    /// </summary>
    private bool isLudengClicked;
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
        // Awake runs before Start, so the view and controller exist when Start wires them.
        m_UI_LevelCurrent = UIDoggame.UI_levelbengchuang.CreateInstance();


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
            m_UI_LevelCurrent.m_Content, disposeCurrentLevel, onSceneChanged,1);

        // Must precede the next line, which binds the shared delegate to this controller.
        m_LevelController = GetComponent<LevelController>();

        m_OnClickedCanPickedUp = new EventCallback1(m_LevelController.onClickedCanPickedUp);


        mStoryState = StoryState.init;
    }

    void Start()
    {
        ETModel.umengController.instance.UmengEvent("dygrs18");

        // n200 is accepted by two targets with different results: m_alienfixware plays t11 and
        // play goes on, while m_unclestand1 plays the losing t10.
        m_UI_LevelCurrent.m_Content.m_n200.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_battery.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_n192.onClick.Add(m_OnClickedCanPickedUp);



        m_UI_LevelCurrent.m_Content.m_alienfixware.onDropOn = onDropOn_m_alienfixware;
        m_UI_LevelCurrent.m_Content.m_alienfixware.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_jiqimeidian.onDropOn = onDropOn_m_jiqimeidian;
        m_UI_LevelCurrent.m_Content.m_jiqimeidian.stateBangdingSelected();

        // The rabbit girl reacts only to n192.
        m_UI_LevelCurrent.m_Content.m_rabbitgirl.onDropOn = onDropOn_m_rabbitgirl;
        m_UI_LevelCurrent.m_Content.m_rabbitgirl.stateBangdingSelected();

        m_UI_LevelCurrent.m_Content.m_youshiyigeludeng.onClicked = onClicked_m_youshiyigeludeng;
        m_UI_LevelCurrent.m_Content.m_youshiyigeludeng.stateBangdingClicked();

        m_UI_LevelCurrent.m_Content.m_bengchuang.onClicked = onClicked_m_bengchuang;
        m_UI_LevelCurrent.m_Content.m_bengchuang.stateBangdingClicked();


        m_UI_LevelCurrent.m_Content.m_unclestand1.onDropOn = onDropOn_m_unclestand1;
        m_UI_LevelCurrent.m_Content.m_unclestand1.stateBangdingSelected();

        // Transition.SetHook fires at the named label: t8 and t10 reach gameover, t14 reaches
        // gamewin, and t8, t9, t10, t13 and t14 all call turnmid.
        m_UI_LevelCurrent.m_Content.m_t8.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t10.SetHook("gameover", m_LevelController.GameOverCallback);


        m_UI_LevelCurrent.m_Content.m_t14.SetHook("gamewin", m_LevelController.GameWinCallback);

        

        m_UI_LevelCurrent.m_Content.m_t8.SetHook("turnmid", turnmid);
        m_UI_LevelCurrent.m_Content.m_t9.SetHook("turnmid", turnmid);
        m_UI_LevelCurrent.m_Content.m_t10.SetHook("turnmid", turnmid);
        m_UI_LevelCurrent.m_Content.m_t13.SetHook("turnmid", turnmid);
        m_UI_LevelCurrent.m_Content.m_t14.SetHook("turnmid", turnmid);


        // The labels tanhuang2, tanhuang11 and tanhuang22 all play the tanhuang1 clip; label x
        // maps to dianci and wao to wo.
        m_UI_LevelCurrent.m_Content.m_t8.SetHook("tanhuang1", tanhuang1);
        m_UI_LevelCurrent.m_Content.m_t8.SetHook("zhaodi", zhaodi);
        m_UI_LevelCurrent.m_Content.m_t9.SetHook("tanhuang1", tanhuang1);
        m_UI_LevelCurrent.m_Content.m_t9.SetHook("tanhuang2", tanhuang1);
        m_UI_LevelCurrent.m_Content.m_t9.SetHook("catsmoke", catsmoke);
        
        m_UI_LevelCurrent.m_Content.m_t10.SetHook("catsmoke", catsmoke);
        m_UI_LevelCurrent.m_Content.m_t10.SetHook("tanhuang1", tanhuang1);
        m_UI_LevelCurrent.m_Content.m_t10.SetHook("tanhuang2", tanhuang1);
        m_UI_LevelCurrent.m_Content.m_t12.SetHook("luan", luan);
        
        m_UI_LevelCurrent.m_Content.m_t13.SetHook("x", dianci);
        m_UI_LevelCurrent.m_Content.m_t13.SetHook("ufo", ufo);
        
        m_UI_LevelCurrent.m_Content.m_t14.SetHook("tanhuang1", tanhuang1);
        m_UI_LevelCurrent.m_Content.m_t14.SetHook("tanhuang11", tanhuang1);
        m_UI_LevelCurrent.m_Content.m_t14.SetHook("tanhuang2", tanhuang1);
        m_UI_LevelCurrent.m_Content.m_t14.SetHook("tanhuang22", tanhuang1);
        m_UI_LevelCurrent.m_Content.m_t14.SetHook("wao", wo);
        m_UI_LevelCurrent.m_Content.m_t14.SetHook("huanhu", huanhu);
    }
    
    /// <summary>
    /// Sound-only hook targets; each plays one clip by name, and here the clip is zhongba rather
    /// than the method's name.
    /// </summary>
    void zhaodi()
    {
        soundController.instance.PlayingSoundNew("zhongba");
    }
    void luan()
    {
        soundController.instance.PlayingSoundNew("luan");
    }
    void catsmoke()
    {
        soundController.instance.PlayingSoundNew("catsmoke");
    }
    void tanhuang1()
    {
        soundController.instance.PlayingSoundNew("tanhuang1");
    }
    void tanhuang2()
    {
        soundController.instance.PlayingSoundNew("tanhuang2");
    }
    void xiao()
    {
        
    }
    void dianci()
    {
        soundController.instance.PlayingSoundNew("x");
    }
    void ufo()
    {
        soundController.instance.PlayingSoundNew("ufox");
    }


    
    void wo()
    {
        soundController.instance.PlayingSoundNew("wao");
    }
    void huanhu()
    {
        soundController.instance.PlayingSoundNew("huanhu");
    }
    /// <summary>
    /// Index 0 is checked first, then 2; at index 1 neither button is invoked. For example, at
    /// index 2 the first test fails and BtnLeft's listeners run.
    /// </summary>
    void turnmid()
    {
        
        if(m_UI_LevelCurrent.m_sceneChange.selectedIndex == 0)
        {
            m_LevelController.m_UI.m_BtnRight.onClick.Call();
        }

        if (m_UI_LevelCurrent.m_sceneChange.selectedIndex == 2)
        {
            m_LevelController.m_UI.m_BtnLeft.onClick.Call();
        }
    }
    /// <summary>
    /// Only n200 counts here: achievement -2 and the losing t10.
    /// </summary>
    void onDropOn_m_unclestand1(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "n200")
        {
            GameController.inst.currentAchievementIndex = -2;

            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t10, true);
        }
    }

    /// <summary>
    /// Taps are ignored while t9 is playing. The two ifs test opposite conditions on a state
    /// neither branch changes, so exactly one runs per accepted tap. UFO reports an Umeng event,
    /// sets 1 and plays t14; any other state sets -1 and plays t8.
    /// </summary>
    void onClicked_m_bengchuang()
    {
        
        if(!m_UI_LevelCurrent.m_Content.m_t9.playing)
        {
            if (mStoryState == StoryState.UFO)
            {
                ETModel.umengController.instance.UmengEvent("dygtg18");

                GameController.inst.currentAchievementIndex = 1;
                m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t14, true);
            }
            
            if (mStoryState != StoryState.UFO)
            {
                GameController.inst.currentAchievementIndex = -1;
                m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t8, true);
            }
        }
       
        
    }


    /// <summary>
    /// The state is set in the same call that starts t13, so a tap on m_bengchuang while t13 is
    /// still playing already takes the winning branch.
    /// </summary>
    void onDropOn_m_jiqimeidian(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "battery")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t13, false);
            mStoryState = StoryState.UFO;
        }
    }



    /// <summary>
    /// Taps after the first do nothing.
    /// </summary>
    void onClicked_m_youshiyigeludeng()
    {
        if(!isLudengClicked)
        {
            isLudengClicked = true;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t12, false);
           
        }

    }
    
    /// <summary>
    /// Plays its sound directly before t9 and, unlike the other drop handlers, logs nothing; while
    /// t9 runs, taps on m_bengchuang are ignored.
    /// </summary>
    void onDropOn_m_rabbitgirl(string arg1, string arg2)
    {
        if (arg1 == "n192")
        {
            soundController.instance.PlayingSoundNew("nvzixiao");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t9, false);
        }
    }

    /// <summary>
    /// n200 here starts t11 without the end flag, so play continues; the same item on m_unclestand1
    /// loses.
    /// </summary>
    void onDropOn_m_alienfixware(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "n200")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t11, false);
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
