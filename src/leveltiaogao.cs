/*
 * Wires a level whose result depends on whether "biandagu" was dropped onto m_boystand before
 * m_podianzi is clicked. That drop sets isbianda and plays m_t3. Clicking m_podianzi switches
 * sceneChange to page 2 and, one second later, plays m_t4 (win, index 1) if isbianda is set, or
 * m_t2 (loss, index -1) if not. Clicking m_dianzi always leads to m_t2 the same way, and dropping
 * "level4_dog" on m_dianzi plays m_t1. The "mid" label on both outcome timelines moves the scene
 * to page 1, and their gamewin and gameover labels call the LevelController.
 */
using UnityEngine;
using FairyGUI;
using DG.Tweening;
using UIDoggame;
using ETModel;
public class leveltiaogao : MonoBehaviour 
{
    #region ExportCode
    public enum StoryState
    {
        init,
        gameover,
        gamewin,
        labelready,
    }
    #endregion
    UI_leveltiaogao m_UI_LevelCurrent;
    LevelController m_LevelController;
    StoryState mStoryState;
    EventCallback1 m_OnClickedCanPickedUp;
    /// <summary>
    /// Set only by dropping biandagu on m_boystand and never cleared, so one drop decides every
    /// later m_podianzi click.
    /// </summary>
    bool isbianda;
    // Use this for initialization
    void Awake () 
    {
        m_UI_LevelCurrent = UI_leveltiaogao.CreateInstance();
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
        m_UI_LevelCurrent.x = (GRoot.inst.width - m_UI_LevelCurrent.width) / 2;
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom
            , m_UI_LevelCurrent.m_block, m_UI_LevelCurrent.m_UI, m_UI_LevelCurrent.m_sceneChange, m_UI_LevelCurrent.m_Content
            , disposeCurrentLevel, onSceneChanged, 1);
        m_LevelController = GetComponent<LevelController>();
        m_OnClickedCanPickedUp = new EventCallback1(m_LevelController.onClickedCanPickedUp);
        mStoryState = StoryState.init;
    }
    void Start()
    {
        umengController.instance.UmengEvent("dygrs4");
        // Both draggable items route clicks to the controller's pick-up handler.
        m_UI_LevelCurrent.m_Content.m_level4_dog.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_biandagu.onClick.Add(m_OnClickedCanPickedUp);
        //拖动事件
        m_UI_LevelCurrent.m_Content.m_dianzi.onDropOn = onDropOn_m_dianzi;
        m_UI_LevelCurrent.m_Content.m_dianzi.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_boystand.onDropOn = onDropOn_m_boystand;
        m_UI_LevelCurrent.m_Content.m_boystand.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_dianzi.onClicked = onClicked_m_dianzi;
        m_UI_LevelCurrent.m_Content.m_dianzi.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_podianzi.onClicked = onClicked_m_podianzi;
        m_UI_LevelCurrent.m_Content.m_podianzi.stateBangdingClicked();

        m_UI_LevelCurrent.m_Content.m_t2.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("gamewin", m_LevelController.GameWinCallback);

        // Hooked on both outcome timelines, so after a click sets page 2, each outcome moves
        // sceneChange to page 1 when its timeline reaches that label.
        m_UI_LevelCurrent.m_Content.m_t4.SetHook("mid", this.mid);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("mid", this.mid);

        m_UI_LevelCurrent.m_Content.m_t2.SetHook("tiaoqi", this.tiaoqi);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("xialuo", this.xialuo);

    }

    void tiaoqi()
    {
        soundController.instance.PlayingSoundNew("tiaoqi");
    }
    void xialuo()
    {
        soundController.instance.PlayingSoundNew("xialuo");
    }
    void mid()
    {
        m_LevelController.m_sceneChange.selectedIndex = 1;
    }

    void onClicked_m_podianzi()
    {
        m_LevelController.m_sceneChange.selectedIndex = 2;

        // isbianda is read at click time, so a drop during the one-second wait does not change the
        // branch already chosen.
        if (isbianda)
        {
            // The outcome starts one second after page 2 is shown.
            DOTween.Sequence().AppendInterval(1).AppendCallback(() => 
            {
                GameController.inst.currentAchievementIndex = 1;
                umengController.instance.UmengEvent("dygtg4");
                m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4, true);
            });
        }else
        {
            DOTween.Sequence().AppendInterval(1).AppendCallback(() =>
            {
                GameController.inst.currentAchievementIndex = -1;
                m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, true);
            });
        }
        
    }

    /// <summary>
    /// Clicking m_dianzi always loses, whatever isbianda holds.
    /// </summary>
    void onClicked_m_dianzi()
    {
        m_LevelController.m_sceneChange.selectedIndex = 2;
        DOTween.Sequence().AppendInterval(1).AppendCallback(() =>
        {
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, true);
        });
    }

    void onDropOn_m_boystand(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // Only biandagu counts, and it alone does not win: m_podianzi must still be clicked.
        if (arg1 == "biandagu")
        {
            isbianda = true;
            soundController.instance.PlayingSoundNew("bianda");
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, false);
            
        }
    }

    void onDropOn_m_dianzi(string arg1, string arg2)
    {

        // Only level4_dog reacts; other drops are ignored without a log entry.
        if (arg1 == "level4_dog")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1, false);
            soundController.instance.PlayingSoundNew("luan");
        }
    }

    void onSceneChanged()
    {
        // Every case is empty, so scene changes need no level-specific handling here.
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
