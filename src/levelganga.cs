/*
 * Runs a level built around a three-digit lock and a chain of conditions. Start picks a random
 * code, wires item pickups, drops and clicks, and binds transition labels to sounds and to the
 * controller's end callbacks. Three keypad buttons each cycle one shown digit and set a per-digit
 * match flag, and checkSucess reacts once all three match. Unlocking sets isOpenNeiKu and dropping
 * huotui1 sets isEatHuoTui; when both hold, m_t5 plays a second later and isDog is set, while
 * clicking nvguanzhong sets isHecai. The youyongku click plays the winning m_t8 only when isDog
 * and isHecai are both set, and the readytojump click plays the losing m_t7.
 */
using UnityEngine;
using FairyGUI;
using UIDoggame;
using DragEventDemo;
using DG.Tweening;
using ETModel;

public class levelganga : MonoBehaviour
{
    UI_levelganga m_UI_LevelCurrent;
    LevelController m_LevelController;


    public enum StoryState
    {
        init,
        gameover,
        gamewin,
        hecai,
        geigou,
        youku,
    }

    private StoryState mStoryState;

    private EventCallback1 m_OnClickedCanPickedUp;

    /// <summary>
    /// mima1 to mima3 are the secret digits; mima4 to mima6 are the shown digits that the keypad
    /// buttons cycle, starting at 0.
    /// </summary>
    private int mima1, mima2, mima3, mima4, mima5, mima6;

    /// <summary>
    /// Each flag tracks whether the matching shown digit currently equals its secret digit, and it
    /// is cleared again as soon as the digit moves on.
    /// </summary>
    private bool mima1True;
    private bool mima2True;
    private bool mima3True;
    /// <summary>
    /// Progress flags for the win path: isDog needs isOpenNeiKu and isEatHuoTui, and the winning
    /// click needs isDog and isHecai.
    /// </summary>
    bool isDog;
    bool isHecai;
    bool isEatHuoTui;
    bool isOpenNeiKu;

    private void Awake()
    {
        m_UI_LevelCurrent = UI_levelganga.CreateInstance();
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
        GetComponent<LevelController>().binglevel(m_UI_LevelCurrent.asCom,
            m_UI_LevelCurrent.m_block,
            m_UI_LevelCurrent.m_UI,
            m_UI_LevelCurrent.m_sceneChange,
            m_UI_LevelCurrent.m_Content,
            disposeCurrentLevel,
            onSceneChanged, 2);

        m_LevelController = GetComponent<LevelController>();

        m_OnClickedCanPickedUp = m_LevelController.onClickedCanPickedUp;

        mStoryState = StoryState.init;
    }

    private static EventCallback0 lg;
    // Start is called before the first frame update
    private void Start()
    {
        // Random.Range with int bounds excludes the maximum, so each secret digit is 0 to 8, while
        // the shown digits cycle 0 to 9.
        mima1 = Random.Range(0, 9);
        mima2 = Random.Range(0, 9);
        mima3 = Random.Range(0, 9);
        umengController.instance.UmengEvent("dygrs11");
        m_UI_LevelCurrent.m_Content.m_unclereadytojump.onClicked = onClicked_m_unclereadytojump;
        m_UI_LevelCurrent.m_Content.m_unclereadytojump.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_uncleyouyongku.onClicked = onClicked_m_uncleyouyongku;
        m_UI_LevelCurrent.m_Content.m_uncleyouyongku.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_unclereadytojump.onDropOn = onDropOn_m_unclereadytojump;
        m_UI_LevelCurrent.m_Content.m_unclereadytojump.stateBangdingSelected();
        m_UI_LevelCurrent.m_Content.m_yongku2.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_huotui1.onClick.Add(m_OnClickedCanPickedUp);
        m_UI_LevelCurrent.m_Content.m_savecase.onClicked = onClicked_m_savecase;
        m_UI_LevelCurrent.m_Content.m_savecase.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_nvguanzhong.onClicked = onClicked_m_nvguanzhong;
        m_UI_LevelCurrent.m_Content.m_nvguanzhong.stateBangdingClicked();
        m_UI_LevelCurrent.m_Content.m_dogwaitneiku.onDropOn = onDropOn_m_dogwaitneiku;
        m_UI_LevelCurrent.m_Content.m_dogwaitneiku.stateBangdingSelected();


        m_UI_LevelCurrent.m_Content.m_t7.SetHook(
            "gameover",
            m_LevelController.GameOverCallback
        );

        m_UI_LevelCurrent.m_Content.m_t8.SetHook(
            "gamewin",
            m_LevelController.GameWinCallback
        );

        m_UI_LevelCurrent.m_Content.m_t5.SetHook(
            "turnmid",
            turnmid
        );
        m_UI_LevelCurrent.m_Content.m_t5.SetHook(
           "turnright",
            turnright
        );

        // m_n144 runs the unlock; m_n143 only plays a key sound and is hidden by checkSucess when
        // all three digits match.
        m_UI_LevelCurrent.m_Content.m_n128.m_n144.onClick.Set(onClicked_m_jiesuo);
        m_UI_LevelCurrent.m_Content.m_n128.m_n143.onClick.Set(() =>
        {
            soundController.instance.PlayingSoundNew("jianpan");
        });
        m_UI_LevelCurrent.m_Content.m_n128.m_n140.onClick.Set(() =>
        {
            // Wraps 9 back to 0: from 9, 9 + 1 > 9 gives 0, and from 4 it gives 5. The label is
            // updated before the comparison.
            mima4 = mima4 + 1 > 9 ? 0 : mima4 + 1;
            m_UI_LevelCurrent.m_Content.m_n128.m_n140.m_n3.text = mima4.ToString();
            // A match plays clockDi and sets the flag; a miss plays dong and clears it, so moving
            // past a correct digit undoes its match.
            if (mima4 == mima1)
            {
                mima1True = true;
                soundController.instance.PlayingSoundNew("clockDi");
            }
            else
            {
                mima1True = false;
                soundController.instance.PlayingSoundNew("dong");
            }
            checkSucess();
        });
        // Same cycle-and-compare as the first button, here for the second digit against mima2.
        m_UI_LevelCurrent.m_Content.m_n128.m_n141.onClick.Set(() =>
        {
            mima5 = mima5 + 1 > 9 ? 0 : mima5 + 1;
            m_UI_LevelCurrent.m_Content.m_n128.m_n141.m_n3.text = mima5.ToString();
            if (mima5 == mima2)
            {
                mima2True = true;
                soundController.instance.PlayingSoundNew("clockDi");
            }
            else
            {
                mima2True = false;
                soundController.instance.PlayingSoundNew("dong");
            }
            checkSucess();
        });
        // Third digit, compared against mima3.
        m_UI_LevelCurrent.m_Content.m_n128.m_n142.onClick.Set(() =>
        {
            mima6 = mima6 + 1 > 9 ? 0 : mima6 + 1;
            m_UI_LevelCurrent.m_Content.m_n128.m_n142.m_n3.text = mima6.ToString();
            if (mima6 == mima3)
            {
                mima3True = true;
                soundController.instance.PlayingSoundNew("clockDi");
            }
            else
            {
                mima3True = false;
                soundController.instance.PlayingSoundNew("dong");
            }
            checkSucess();
        });

        // m_t7 and m_t8 share the tiaoqi, xialuo and luoshui sounds and differ in their last
        // label: failed plays f on m_t7, and huanhu plays on m_t8.
        m_UI_LevelCurrent.m_Content.m_t7.SetHook(
            "tiaoqi",
            tiaoqi
        );
        m_UI_LevelCurrent.m_Content.m_t7.SetHook(
            "xialuo",
            xialuo
        );
        m_UI_LevelCurrent.m_Content.m_t7.SetHook(
            "luoshui",
        luoshui
        );
        m_UI_LevelCurrent.m_Content.m_t7.SetHook(
            "failed",
        shibai
        );

        m_UI_LevelCurrent.m_Content.m_t8.SetHook(
            "tiaoqi",
            tiaoqi
        );
        m_UI_LevelCurrent.m_Content.m_t8.SetHook(
            "xialuo",
            xialuo
        );
        m_UI_LevelCurrent.m_Content.m_t8.SetHook(
            "luoshui",
        luoshui
        );
        m_UI_LevelCurrent.m_Content.m_t8.SetHook(
            "huanhu",
        chenggong
        );
    }

    /// <summary>
    /// Runs after every digit change. Because the flags are cleared on a mismatch, it acts only
    /// while all three shown digits equal the secret ones, and reaching the full match again plays
    /// shuaka again.
    /// </summary>
    void checkSucess()
    {
        if (mima1True && mima3True && mima2True)
        {
            soundController.instance.PlayingSoundNew("shuaka");
            m_UI_LevelCurrent.m_Content.m_n128.m_n143.visible = false;
        }
    }

    void tiaoqi()
    {
        soundController.instance.PlayingSoundNew("tiaoqi");
    }
    void xialuo()
    {
        soundController.instance.PlayingSoundNew("xialuo");
    }
    void luoshui()
    {
            soundController.instance.PlayingSoundNew("luoshui");
    }
    void shibai()
    {
            soundController.instance.PlayingSoundNew("f");
    }
    void chenggong()
    {
            soundController.instance.PlayingSoundNew("huanhu");
    }

    /// <summary>
    /// Both label hooks simulate a click on the controller's right button.
    /// </summary>
    void turnright()
    {
        m_LevelController.m_UI.m_BtnRight.onClick.Call();
    }
    void turnmid()
    {
        m_LevelController.m_UI.m_BtnRight.onClick.Call();
    }

    /// <summary>
    /// Does nothing until both isDog and isHecai are set; then it sets achievement index 1 and
    /// plays m_t8, whose gamewin hook ends the level.
    /// </summary>
    private void onClicked_m_uncleyouyongku()
    {
        if (isDog && isHecai)
        {
            umengController.instance.UmengEvent("dygtg11");
            GameController.inst.currentAchievementIndex = 1;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t8, true);
        }
    }

    /// <summary>
    /// Only yongku2 dropped here plays m_t9; other drops are logged and ignored.
    /// </summary>
    private void onDropOn_m_unclereadytojump(string arg1, string arg2)
    {
        Log.Info($"arg1: {arg1} on arg2: {arg2}");
        if (arg1 == "yongku2")
        {
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t9);
        }
    }

    private void onClicked_m_savecase()
    {
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t1);
    }

    /// <summary>
    /// Plays m_t3, sets isOpenNeiKu, then reruns the drop handler with empty arguments. The huotui1
    /// check fails, so only the combined condition is tested, which lets the unlock finish the
    /// chain when huotui1 was already eaten.
    /// </summary>
    private void onClicked_m_jiesuo()
    {
        soundController.instance.PlayingSoundNew("zhengqueanniu");
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t3);
        soundController.instance.PlayingSoundNew("kaimen");
        isOpenNeiKu = true;
        onDropOn_m_dogwaitneiku(string.Empty, string.Empty);
    }

    private void onDropOn_m_dogwaitneiku(string arg1, string arg2)
    {
        Log.Info($"arg1: {arg1} on arg2: {arg2}");
        // Eating huotui1 plays m_t4. This check comes first, so a drop that completes the pair
        // also reaches the combined test below.
        if (arg1 == "huotui1")
        {
            isEatHuoTui = true;
            m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t4);
        }

        // DOTween waits one second before m_t5 plays and isDog is set, so isDog is still false
        // during that second.
        if (isOpenNeiKu && isEatHuoTui)
        {
            DOTween.Sequence().AppendInterval(1).AppendCallback(() =>
            {
                m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t5);
                isDog = true;
            });
        }
    }


    /// <summary>
    /// Plays m_t6 and sets isHecai on every click, with no other condition.
    /// </summary>
    private void onClicked_m_nvguanzhong()
    {
        soundController.instance.PlayingSoundNew("wao");
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t6);
        isHecai = true;
    }
    /// <summary>
    /// Losing path: sets achievement index -1, then plays m_t7, whose gameover hook ends the level.
    /// </summary>
    private void onClicked_m_unclereadytojump()
    {
        GameController.inst.currentAchievementIndex = -1;
        m_LevelController.playTransIndex(m_UI_LevelCurrent.m_Content.m_t7, true);
    }
    /// <summary>
    /// Receives scene-change notifications through the callback given to binglevel; every case
    /// breaks without action.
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

    // Update is called once per frame
    void Update()
    {

    }
}
