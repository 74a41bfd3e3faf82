/*
 * Runs a shooting level in which m_n119 can be dragged only horizontally, between x = -1312 and
 * -596 at a fixed y of 620. Clicking m_boystand1 plays timeline m_t0 once, and its "shot" label
 * runs bulletmove. bulletmove picks win or loss from where m_n119 sits at that moment and tweens
 * m_n118 onto a point of m_n119. Half a second after the tween arrives, it plays m_t3 (win,
 * achievement index 1) or m_t4 (loss, index -1), whose labels call the LevelController's win and
 * lose callbacks. The sceneChange controller is set to page 0 during the flight and to page 2
 * before the outcome timeline plays.
 */
using UnityEngine;
using FairyGUI;
using DG.Tweening;
using UIDoggame;
using ETModel;
public class levelsheji : MonoBehaviour 
{
    #region ExportCode
    public enum StoryState
    {
        init,
        gameover,
        gamewin,
        labelready,
        jinbazi,
    }
    #endregion
    UI_levelsheji m_UI_LevelCurrent;
    LevelController m_LevelController;
    StoryState mStoryState;
    EventCallback1 m_OnClickedCanPickedUp;
    /// <summary>
    /// Latches the first click on m_boystand1 so m_t0, and with it the shot, runs only once;
    /// nothing resets it.
    /// </summary>
    bool isBoyClicked;
    // Use this for initialization
    void Awake () 
    {
        m_UI_LevelCurrent = UI_levelsheji.CreateInstance();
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
            , disposeCurrentLevel, onSceneChanged);
        m_LevelController = GetComponent<LevelController>();
        m_OnClickedCanPickedUp = new EventCallback1(m_LevelController.onClickedCanPickedUp);
        mStoryState = StoryState.init;
        // Starts the content's c1 controller on page 0.
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;
    }
    void Start()
    {
        umengController.instance.UmengEvent("dygrs6");
        m_UI_LevelCurrent.m_Content.m_n119.draggable = true;
        // drag runs after each drag step, so the clamps apply continuously rather than only on
        // release.
        m_UI_LevelCurrent.m_Content.m_n119.onDragMove.Add(drag);
        m_UI_LevelCurrent.m_Content.m_boystand1.onClicked = onClicked_m_boystand1;
        m_UI_LevelCurrent.m_Content.m_boystand1.stateBangdingClicked();

        m_UI_LevelCurrent.m_Content.m_t4.SetHook("gameover", m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t3.SetHook("gamewin", m_LevelController.GameWinCallback);

        m_UI_LevelCurrent.m_Content.m_t0.SetHook("shot", this.bulletmove);

    }

    /// <summary>
    /// Clamps x to [-1312, -596] and pins y at 620; for example, x = -500 becomes -596, x = -1400
    /// becomes -1312 and x = -900 stays. The last assignment rereads position, so it keeps the
    /// clamped x.
    /// </summary>
    void drag()
    {
        if (m_UI_LevelCurrent.m_Content.m_n119.position.x >= -596)
        {
            m_UI_LevelCurrent.m_Content.m_n119.position = new Vector3(-596, m_UI_LevelCurrent.m_Content.m_n119.position.y);
        }
        if (m_UI_LevelCurrent.m_Content.m_n119.position.x <= -1312)
        {
            m_UI_LevelCurrent.m_Content.m_n119.position = new Vector3(-1312, m_UI_LevelCurrent.m_Content.m_n119.position.y);
        }
        m_UI_LevelCurrent.m_Content.m_n119.position = new Vector3(m_UI_LevelCurrent.m_Content.m_n119.position.x,620);
    }

    void onClicked_m_boystand1()
    {
        // Later clicks are ignored.
        if (!isBoyClicked)
        {
            isBoyClicked = true;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t0, false);
        }
    }

    void bulletmove()
    {
        soundController.instance.PlayingSoundNew("kaiqiang");
        // The hit window is x in [-836, -596], the right third of the drag range; for example, x =
        // -700 selects page 1 (hit) and x = -1000 selects page 0. OnComplete reads this page later
        // to pick the outcome.
        if (m_UI_LevelCurrent.m_Content.m_n119.position.x >= -836 && m_UI_LevelCurrent.m_Content.m_n119.position.x <= -596)
        {
            m_UI_LevelCurrent.m_Content.m_n119.m_c1.selectedIndex = 1;
        } else
        {
            m_UI_LevelCurrent.m_Content.m_n119.m_c1.selectedIndex = 0;
        }

        m_UI_LevelCurrent.m_Content.m_n118.visible = true;
        // The target is m_n120's position shifted 130 along x, converted to root coordinates; it
        // is computed once at the shot, and the tween lasts 2 seconds.
        var t = m_UI_LevelCurrent.m_Content.m_n118.TweenMove(m_UI_LevelCurrent.m_Content.m_n119.LocalToRoot(new Vector2(m_UI_LevelCurrent.m_Content.m_n119.m_n120.position.x+130, m_UI_LevelCurrent.m_Content.m_n119.m_n120.position.y), GRoot._inst), 2f);
        t.OnUpdate(() =>
        {
            // Runs on every tween update, so once m_n118 reaches x <= 210 it keeps setting
            // sceneChange to page 0 until arrival.
            if (m_UI_LevelCurrent.m_Content.m_n118.position.x <= 210)
            {
                m_UI_LevelCurrent.GetController("sceneChange").selectedIndex = 0;
            }
        });
        t.OnComplete(() =>
        {
            soundController.instance.PlayingSoundNew("zhongba");
            m_UI_LevelCurrent.m_Content.m_n118.visible = false;
            // On arrival the projectile is hidden and m_n120 inside m_n119 is shown.
            m_UI_LevelCurrent.m_Content.m_n119.m_n120.visible = true;
            
            // The outcome depends on the c1 page chosen at shot time, so moving m_n119 during the
            // flight does not change it.
            if (m_UI_LevelCurrent.m_Content.m_n119.m_c1.selectedIndex == 1)
            {
                // Waits 0.5 s after arrival before reporting the win and playing m_t3.
                DOTween.Sequence().AppendInterval(0.5f).AppendCallback(() =>
                {
                    soundController.instance.PlayingSoundNew("huanhu");
                    umengController.instance.UmengEvent("dygtg6");
                    GameController.inst.currentAchievementIndex = 1;
                    // Both branches switch to page 2 before their outcome timeline plays.
                    m_UI_LevelCurrent.GetController("sceneChange").selectedIndex = 2;
                    m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3, true);
                });
                
            }
            else
            {
                DOTween.Sequence().AppendInterval(0.5f).AppendCallback(() =>
                {
                    GameController.inst.currentAchievementIndex = -1;
                    m_UI_LevelCurrent.GetController("sceneChange").selectedIndex = 2;
                    m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4, true);
                });
            }
        });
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
