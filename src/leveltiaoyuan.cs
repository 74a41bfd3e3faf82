/*
 * Runs a jump level built from two inputs. Clicking m_n108 plays the jump transition t1, unless
 * m_n125 has been toggled on. Clicking m_n125 toggles pause on t4 and, once a jump has started,
 * moves the scene right. Toggling m_n125 during the jump clears t1's hooks and swaps m_n148 for a
 * draggable m_n149. When t1 has already ended, the click instead judges m_n149's x position: t3 is
 * the win and t2 the loss. If t1 ends with its hooks still set, its over hook plays the loss.
 */
using DG.Tweening;
using FairyGUI;
using UIDoggame;
using UnityEngine;


using ETModel;

public class leveltiaoyuan : MonoBehaviour
{

    private UI_leveltiaoyuan m_UI_LevelCurrent;
    private LevelController m_LevelController;
    private StoryState mStoryState;

    private EventCallback1 m_OnClickedCanPickedUp;
    /// <summary>
    /// Flipped by each m_n125 click; while true, t4 is paused and m_n108 clicks are ignored.
    /// </summary>
    private bool isClickZhong;
    /// <summary>
    /// Set by the first jump click and required before an m_n125 click can judge the outcome.
    /// </summary>
    private bool isJump;

    private void Awake()
    {
        m_UI_LevelCurrent = UI_leveltiaoyuan.CreateInstance();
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
        this.GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom,
            m_UI_LevelCurrent.m_block,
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
        umengController.instance.UmengEvent("dygrs17");
       m_UI_LevelCurrent.m_Content.m_n108.onClick.Add(() => {
            if (!isClickZhong) {
                m_UI_LevelCurrent.m_Content.m_t1.Play();
                isJump = true;
              }
       });
        // These hooks fire only while t1 still has them: tiaoqi moves the scene right and over
        // plays the loss.
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("tiaoqi",turnright);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("over",changeToright);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gamewin", m_LevelController.GameWinCallback);

        m_UI_LevelCurrent.m_Content.m_n125.onClick.Add(() => {
            soundController.instance.PlayingSoundNew("zhong");

            isClickZhong = !isClickZhong;
            if (isClickZhong) {
                m_UI_LevelCurrent.m_Content.m_t4.SetPaused(true);
            } else {
                m_UI_LevelCurrent.m_Content.m_t4.SetPaused(false);
            }
            // Clicks are ignored once the loss transition t2 is playing.
            if (isJump && !m_UI_LevelCurrent.m_Content.m_t2.playing) {
                m_LevelController.onBtnRightClicked(null);
                if (m_UI_LevelCurrent.m_Content.m_t1.playing) {
                    // Clearing t1's hooks stops its over hook from playing the loss, and also
                    // stops its sound hooks.
                    m_UI_LevelCurrent.m_Content.m_t1.ClearHooks();
                    m_UI_LevelCurrent.m_Content.m_n148.visible = false;
                    m_UI_LevelCurrent.m_Content.m_n149.visible = true;
                    m_UI_LevelCurrent.m_Content.m_n149.draggable = true;
                    m_UI_LevelCurrent.m_Content.m_n149.onDragMove.Set(drag);
                } else {
                    // The drag keeps x between 1628 and 2244, so either side of 1900 can be
                    // reached. For example, x = 2000 wins and x = 1700 loses.
                    if(m_UI_LevelCurrent.m_Content.m_n149.position.x < 1900) {
                        GameController.inst.currentAchievementIndex = -1;
                        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, true);
                    } else {
                        umengController.instance.UmengEvent("dygtg17");
                        GameController.inst.currentAchievementIndex = 1;
                        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, true);
                    }
                }
            }
        });
        // These hooks only play sounds at named marks in t1, t2 and t3.
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("tiao",tiaoqi);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("xialuo",xialuo);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("daodi",daodi);
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("niaojiao",yun);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("daodi", daodi);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("niaojiao", yun);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("huanhu",huanhu);
    }

    private void tiaoqi()
    {
        soundController.instance.PlayingSoundNew("tiaoqi");
    }
    private void daodi()
    {
        soundController.instance.PlayingSoundNew("daodi");
    }
    private void xialuo()
    {
        soundController.instance.PlayingSoundNew("xialuo");
    }
    private void yun()
    {
        soundController.instance.PlayingSoundNew("niaojiao");
    }
    private void huanhu()
    {
        soundController.instance.PlayingSoundNew("huanhu");
    }
    private void turnright() {
        m_LevelController.onBtnRightClicked(null);
    }

    /// <summary>
    /// Reached when t1 hits its over mark with hooks intact, meaning m_n125 was not clicked during
    /// the jump.
    /// </summary>
    private void changeToright() {
        m_LevelController.onBtnRightClicked(null);
        GameController.inst.currentAchievementIndex = -1;
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, true);
    }
    /// <summary>
    /// Clamps m_n149 after each drag move: x is held between 1628 and 2244, and y is always reset
    /// to 856. For example, x = 1500 becomes 1628.
    /// </summary>
    private void drag() {
        if (m_UI_LevelCurrent.m_Content.m_n149.position.x < 1628) {
            m_UI_LevelCurrent.m_Content.m_n149.position = new Vector3(1628, m_UI_LevelCurrent.m_Content.m_n149.position.y);
        }
        if (m_UI_LevelCurrent.m_Content.m_n149.position.x > 2244) {
            m_UI_LevelCurrent.m_Content.m_n149.position = new Vector3(2244, m_UI_LevelCurrent.m_Content.m_n149.position.y);
        }
        m_UI_LevelCurrent.m_Content.m_n149.position = new Vector3(m_UI_LevelCurrent.m_Content.m_n149.position.x, 856);
    }

    private void completeTiaoyuan() {
        GameController.inst.currentAchievementIndex = -1;
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, true);
    }

    private void onSceneChanged()
    {
        switch (this.GetComponent<LevelController>().mSceneChangeType)
        {
            case LevelController.SceneChangeType.MiddleToLeft:
                break;

            case LevelController.SceneChangeType.LeftToMiddle:
                break;

            case LevelController.SceneChangeType.MiddleToRight:
                break;

            case LevelController.SceneChangeType.RightToMiddle:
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
