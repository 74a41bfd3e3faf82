/*
 * Runs one level with two drop targets. Awake creates the view, binds it to the LevelController on
 * the same GameObject with binglevel's last argument set to 0, and sets c1 to page 0. Start lets
 * the player pick up the gold coin and both yao items, and wires the drop handlers and transition
 * hooks. Dropping either yao item on the dog plays t1, whose gameover hook reports the loss.
 * Dropping the gold coin on m_dianhuatingclose queues three timed sounds and plays t2, whose hooks
 * move the sceneChange controller and report the win.
 */
using DG.Tweening;
using ETModel;
using FairyGUI;
using UIDoggame;
using UnityEngine;

public class levelxingfenji : MonoBehaviour
{
    private UI_levelxingfenji m_UI_LevelCurrent;
    private LevelController m_LevelController;
    private StoryState mStoryState;

    private EventCallback1 m_OnClickedCanPickedUp;


    private void Awake()
    {
        m_UI_LevelCurrent = UI_levelxingfenji.CreateInstance();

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
            onSceneChanged,0);

        m_LevelController = this.GetComponent<LevelController>();


        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;
        mStoryState = StoryState.init;
        // Resets the content's c1 controller to its first page before Start wires anything.
        m_UI_LevelCurrent.m_Content.m_c1.selectedIndex = 0;
    }

    void Start()
    {
        umengController.instance.UmengEvent("dygrs3");
        // All three items share the controller's pick-up handler; the drop handlers below decide
        // what each one does.
        m_UI_LevelCurrent.m_Content.m_goldcoin.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_yao1.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_yao2.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_dianhuatingclose.onDropOn = onDropOn_m_dianhuatingclose;
        m_UI_LevelCurrent.m_Content.m_dianhuatingclose.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_level3_dog.onDropOn = onDropOn_m_level3_dog;
        m_UI_LevelCurrent.m_Content.m_level3_dog.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_t1.SetHook("gameover",m_LevelController.GameOverCallback);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("gamewin",m_LevelController.GameWinCallback);
        // During t2, these hooks move the view's sceneChange controller: turnleft selects page 0,
        // turnmid 1 and turnright 2.
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("turnright",turnright);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("turnmid",turnmid);
        m_UI_LevelCurrent.m_Content.m_t2.SetHook("turnleft",turnleft);
    }
    private void turnleft() {
        m_UI_LevelCurrent.GetController("sceneChange").selectedIndex = 0;
    }
    private void turnmid() {
        m_UI_LevelCurrent.GetController("sceneChange").selectedIndex = 1;
    }
    private void turnright() {
        m_UI_LevelCurrent.GetController("sceneChange").selectedIndex = 2;
    }
    private void onDropOn_m_level3_dog(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // Either yao item causes the loss. The achievement index is -1, and two sounds are started
        // around the loss transition.
        if (arg1 == "yao1" || arg1 == "yao2")
        {
            soundController.instance.PlayingSoundNew("deyidexiao");
            GameController.inst.currentAchievementIndex = -1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1, true);
            soundController.instance.PlayingSoundNew("dogzhongdu");
        }
    }

    private void onDropOn_m_dianhuatingclose(string arg1, string arg2)
    {
        Log.Info("arg1: " + arg1 + " on arg2: " + arg2);
        // Only the gold coin counts; other drops are just logged.
        if (arg1 == "goldcoin") {
            // The three sequences all start at the moment of the drop, so their sounds play 2 s, 4
            // s and 4.5 s later while t2 runs.
            DOTween.Sequence().AppendInterval(2).
                AppendCallback(() => {
                    soundController.instance.PlayingSoundNew("bodadianhua");
                });
            DOTween.Sequence().AppendInterval(4).
               AppendCallback(() => {
                   soundController.instance.PlayingSoundNew("jingdi");
               });
            DOTween.Sequence().AppendInterval(4.5f).
               AppendCallback(() => {
                   soundController.instance.PlayingSoundNew("nanrenku");
               });
            umengController.instance.UmengEvent("dygtg3");
            // Setting the achievement index to 1 marks this path as the win before t2 plays.
            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t2, true);
        }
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
