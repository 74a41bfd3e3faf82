/*
 * Runs one puzzle level: Awake builds the level's FairyGUI component and binds it, with a dispose
 * callback and a scene-change callback, to the LevelController on the same GameObject, and Start
 * then wires the items and targets inside m_Content. Dropping the right item on a target plays a
 * short transition and sets one of four bool flags. Clicking m_dashuzhanli reads those flags in a
 * fixed order to pick one ending transition, whose labelled hooks call the controller's gameover
 * or gamewin callback, switch the scene page or play sounds.
 */
using UnityEngine;
using FairyGUI;
using ETModel;

public class levelbenpao : MonoBehaviour
{
    /// <summary>
    /// Created in Awake and disposed only through disposeCurrentLevel, which LevelController
    /// receives as a callback.
    /// </summary>
    private UIDoggame.UI_levelbenpao m_UI_LevelCurrent;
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
    /// <summary>
    /// Holds the controller's pick-up handler as one delegate, so the same instance is added to
    /// every item's onClick in Start.
    /// </summary>
    EventCallback1 m_OnClickedCanPickedUp;
    #endregion

    void Awake()
    {
        m_UI_LevelCurrent = UIDoggame.UI_levelbenpao.CreateInstance();
        initLevel();
    }
    void disposeCurrentLevel()
    {
        // Removes the component from the root first, then frees it; after this call
        // m_UI_LevelCurrent must not be used.
        GRoot.inst.RemoveChild(m_UI_LevelCurrent);
        m_UI_LevelCurrent.Dispose();
    }
    void initLevel()
    {
        m_UI_LevelCurrent.SetSize(GRoot.inst.width, GRoot.inst.height);
        // The width was just set to the root's width, so this comes to 0 whenever the requested
        // size took effect, e.g. (1280 - 1280) / 2 = 0.
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;

        // Passes the component's block, UI, scene-change and content parts plus both callbacks, so
        // the controller holds disposeCurrentLevel and onSceneChanged to call back into this
        // level.
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom,
            m_UI_LevelCurrent.m_block,
            m_UI_LevelCurrent.m_UI,
            m_UI_LevelCurrent.m_sceneChange,
            m_UI_LevelCurrent.m_Content,
            disposeCurrentLevel,
            onSceneChanged, 2);
        m_LevelController = GetComponent<LevelController>();

        // Must be set on Awake's path, because Start adds this delegate to the items' click lists
        // and Unity calls Awake before Start.
        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
        mStoryState = StoryState.init;
    }

    void Start()
    {
        umengController.instance.UmengEvent("dygrs8");

        // These five are the draggable items; their names match the arg1 strings the drop handlers
        // compare, e.g. suliaodai on m_xiangjiaopi.
        m_UI_LevelCurrent.m_Content.m_nokia.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_tuoba.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_suliaodai.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_chuizi.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_dimiankuai.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_jishui.onDropOn = onDropOn_m_jishui;
        m_UI_LevelCurrent.m_Content.m_jishui.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_dadong.onDropOn = onDropOn_m_dadong;
        m_UI_LevelCurrent.m_Content.m_dadong.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_dashitou.onDropOn = onDropOn_m_dashitou;
        m_UI_LevelCurrent.m_Content.m_dashitou.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_mugun.onDropOn = onDropOn_m_mugun;
        m_UI_LevelCurrent.m_Content.m_mugun.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_xiangjiaopi.onDropOn = onDropOn_m_xiangjiaopi;
        m_UI_LevelCurrent.m_Content.m_xiangjiaopi.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_dashuzhanli.onClicked = onClicked_m_dashuzhanli;
        m_UI_LevelCurrent.m_Content.m_dashuzhanli.stateBangdingClicked();
        // FairyGUI calls each hook when its transition reaches the named label; t7 to t10 all end
        // in gameover and only t6 in gamewin.
        m_UI_LevelCurrent.m_Content.m_t7.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t8.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t9.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t10.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t6.SetHook("gamewin", m_LevelController.GameWinCallback);
        // Scene switches come from labels inside the ending transitions: t6, t8, t9 and t10 can
        // select the middle page, and t6 and t10 also the left page.
        m_UI_LevelCurrent.m_Content.m_t6.SetHook("turnmid", turnmid);
        m_UI_LevelCurrent.m_Content.m_t6.SetHook("turnleft", turnleft);
        m_UI_LevelCurrent.m_Content.m_t8.SetHook("turnmid", turnmid);
        
        m_UI_LevelCurrent.m_Content.m_t9.SetHook("turnmid", turnmid);
        
        m_UI_LevelCurrent.m_Content.m_t10.SetHook("turnmid", turnmid);
        m_UI_LevelCurrent.m_Content.m_t10.SetHook("turnleft", turnleft);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("zakai", zakai);
        m_UI_LevelCurrent.m_Content.m_t6.SetHook("huanhu", huanhu);
        
        m_UI_LevelCurrent.m_Content.m_t8.SetHook("huadao", huadao);
        m_UI_LevelCurrent.m_Content.m_t9.SetHook("dong", dong);
        m_UI_LevelCurrent.m_Content.m_t10.SetHook("huadao", huadao);
    }
    void zakai()
    {
        soundController.instance.PlayingSoundNew("kaiqiang");
    }
    void huadao()
    {
        soundController.instance.PlayingSoundNew("huadao");
    }
    void huanhu()
    {
        soundController.instance.PlayingSoundNew("huanhu");
    }
    void shiban()
    {
        soundController.instance.PlayingSoundNew("shiban");
    }
    void dong()
    {
        soundController.instance.PlayingSoundNew("dong");
    }
    /// <summary>
    /// The four progress flags start false and are set only by their drop handlers; no code here
    /// resets them, so a repeated correct drop leaves its flag true.
    /// </summary>
    private bool xiangjiao = false;
    private bool jishui = false;
    private bool shitou = false;
    private bool lumian = false;
    /// <summary>
    /// The conditions on the flags are mutually exclusive and checked in the order xiangjiao,
    /// jishui, shitou, lumian, so exactly one branch runs per click and the first missing flag
    /// chooses the failure ending. Example: xiangjiao and jishui set but shitou not gives
    /// achievement index -2 and plays t9.
    /// </summary>
    private void onClicked_m_dashuzhanli()
    {
        soundController.instance.PlayingSoundNew("kaiqiang");
        if (!xiangjiao)
        {
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t7, true);
        }
        if (xiangjiao && !jishui)
        {
            GameController.inst.currentAchievementIndex = -2;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t8, true);
        }
        if (xiangjiao && jishui && !shitou)
        {
            GameController.inst.currentAchievementIndex = -2;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t9, true);
        }
        if (xiangjiao && jishui && shitou && !lumian)
        {
             GameController.inst.currentAchievementIndex = -3;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t10, true);
        }
        // Only with all four flags set does the click reach the winning t6 and achievement index
        // 1.
        if (xiangjiao && jishui && shitou && lumian)
        {
            umengController.instance.UmengEvent("dygtg8");
            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t6, true);
        }

    }
    /// <summary>
    /// Called after every correct drop, so the sound plays on the drop that sets the last of the
    /// four flags; the m_mugun drop sets no flag and only plays it if all four were already set.
    /// </summary>
    void wao()//此次播放哇动作
    {
        if (xiangjiao == true && jishui == true && shitou == true && lumian == true)
        {
            soundController.instance.PlayingSoundNew("wao");

        }
    }
    private void onDropOn_m_xiangjiaopi(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "suliaodai")
        {
            // false is passed here and in the other drop handlers, while every ending transition
            // in this level is started with true.
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5, false);
            xiangjiao = true;
            wao();
        }
    }

    private void onDropOn_m_mugun(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "nokia")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1, false);
            wao();
        }
    }

    private void onDropOn_m_dashitou(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "chuizi")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, false);
            shitou = true;
            wao();
        }
    }

    private void onDropOn_m_dadong(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "dimiankuai")
        {
            soundController.instance.PlayingSoundNew("shiban");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, false);
            lumian = true;
            wao();
        }
    }
    void turnleft()
    {
        // Selects page 0 of the sceneChange controller; turnmid selects page 1.
        m_UI_LevelCurrent.GetController("sceneChange").selectedIndex = 0;
    }
    void turnmid()
    {
        m_UI_LevelCurrent.GetController("sceneChange").selectedIndex = 1;
    }
    private void onDropOn_m_jishui(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        if (arg1 == "tuoba")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4, false); jishui = true;
            wao();
        }
    }

    /// <summary>
    /// Reads mSceneChangeType from the controller each time it fires; every case and the default
    /// only break, so the call has no effect.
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
