/*
 * Keeps one persistent GameController that loads level and achievement tables from JSON resources
 * at startup and drives scene changes, popup dialogs and reward handling through FairyGUI
 * components added to GRoot. Level changes show a full-screen view, then a DOTween sequence loads
 * the scene and disposes the view a short interval later, while the drag-and-drop manager is torn
 * down and its static instance cleared. mLevelScenes, set by ChangeSceneToLevel, is the shared
 * state that getCurrentLevelIndex and the next and replay methods read, so a level must have been
 * entered before they are called. callback_Reward branches on isTiliReward and the active scene to
 * decide which open view to refresh after a reward.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using FairyGUI;
using UnityEngine.SceneManagement;
using UIDoggame;
using Newtonsoft.Json;
using ETModel;

public class GameController : MonoBehaviour {


    /// <summary>
    /// Singleton reference set by the first instance to reach Awake; the callbacks in this class
    /// and other code reach the controller through it.
    /// </summary>
    static public GameController inst;
    /// <summary>
    /// Level record chosen by ChangeSceneToLevel; because the object persists across scene loads,
    /// it keeps its last value until another level is entered.
    /// </summary>
    public LevelScenes mLevelScenes;

    [HideInInspector]
    public int currentAchievementIndex = 0;

    /// <summary>
    /// Raw JSON text read in Awake; AchievementsJson is parsed again on each getAchievementsInfo
    /// call rather than cached.
    /// </summary>
    [HideInInspector]
    public string LevelScenesJson = null;
    [HideInInspector]
    public string AchievementsJson = null;


    /// <summary>
    /// Parsed level table, filled once in Awake and searched linearly by its Index string in
    /// ChangeSceneToLevel and getLevelScenesName.
    /// </summary>
    private List<LevelScenes> mLevelScenesList = null;

    /// <summary>
    /// ChangeSceneToNextLevel clears this before loading the story scene that follows level 20.
    /// </summary>
    [HideInInspector]
    public bool isFromStoryList = false;

    /// <summary>
    /// Instantiated by showTips for video tips, so it must carry a videoController component.
    /// </summary>
    public GameObject videoPrefab = null;

    /// <summary>
    /// Set just before a reward is requested from the TiLi dialog; callback_Reward reads and clears
    /// it to pick its TiLi branch.
    /// </summary>
    public bool isTiliReward = false;

    /// <summary>
    /// Tip number passed to showTips when callback_Reward runs outside the Main scene.
    /// </summary>
    [HideInInspector]
    public int tipsIndex = 0;

    void Awake()
    {
        if (GameController.inst == null)
        {
            GameController.inst = this;
        }
        else if (GameController.inst != this)
        {
            Destroy(gameObject);
        }

        // Keeps the controller alive across SceneManager.LoadScene calls, so mLevelScenes and the
        // loaded JSON survive level changes.
        DontDestroyOnLoad(gameObject);


        // Both text assets are loaded by name and must exist in a Resources folder.
        LevelScenesJson = Resources.Load<TextAsset>("LevelScenes").text;
        AchievementsJson = Resources.Load<TextAsset>("Achievements").text; 


        // Only the level table is parsed up front; achievements stay as text until requested.
        mLevelScenesList = JsonConvert.DeserializeObject<List<LevelScenes>>(LevelScenesJson);


    }

    // Use this for initialization
    void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    /// <summary>
    /// Shows a full-screen loading view centred horizontally on GRoot, then returns to Main after a
    /// delay.
    /// </summary>
    public void ChangeSceneToMain()
    {

        UI_UILoadingWithBack m_UI_UILoading = UI_UILoadingWithBack.CreateInstance();
        m_UI_UILoading.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UILoading.x = (GRoot.inst.width - m_UI_UILoading.width) / 2;

        GRoot.inst.AddChild(m_UI_UILoading.asCom);

        // The first sequence is created only to be killed; the one built next is the one played.
        Sequence s = DOTween.Sequence();
        s.Kill();
        s = DOTween.Sequence();

        // Timeline: at 1.0 s Main loads, at 1.05 s the loading view is removed and disposed.
        s.AppendInterval(1f).AppendCallback(delegate ()
        {
            SceneManager.LoadScene("Main");
        })
        .AppendInterval(0.05f).AppendCallback(delegate ()
        {
            GRoot.inst.RemoveChild(m_UI_UILoading);
            m_UI_UILoading.Dispose();
        })
        .Play();


        // Drag-and-drop teardown runs immediately, before the delayed scene load, and nulls the
        // static instance.
        DragAndDropManager.inst.Cancel();
        DragAndDropManager.inst.dragAgent.Dispose();
        DragAndDropManager.inst = null;

        m_UI_UILoading.Init();
    }

    /// <summary>
    /// levelIndex is an Index string from the level table; it becomes the title text and the key
    /// for the scene name.
    /// </summary>
    public void ChangeSceneToLevel(string levelIndex)
    {

        soundController.instance.PlayBGM();
        
        UI_UIWhichDay m_UI_UILoading = UI_UIWhichDay.CreateInstance();
        m_UI_UILoading.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UILoading.x = (GRoot.inst.width - m_UI_UILoading.width) / 2;

        GRoot.inst.AddChild(m_UI_UILoading.asCom);

        m_UI_UILoading.m_lblTitle.text = levelIndex;
        m_UI_UILoading.m_n52.Init();

        adController.instance.request_banner_bottom();


        // When no record matches, mLevelScenes keeps its previous value.
        foreach (LevelScenes mlevelscense in mLevelScenesList)
        {
            if(mlevelscense.Index == levelIndex)
            {
                mLevelScenes = mlevelscense;
                break;
            }
        }
        
        m_UI_UILoading.m_lblLevelName.text =  mLevelScenes.Name;

        Sequence s = DOTween.Sequence();
        s.Kill();
        s = DOTween.Sequence();

        // Longer timeline than the main menu: 2 s on the day screen, scene load at 2.0 s, dispose
        // at 2.05 s.
        s.AppendInterval(2f).AppendCallback(delegate ()
        {
            // getLevelScenesName repeats the lookup by Index and returns an empty string if
            // nothing matches.
            SceneManager.LoadScene(getLevelScenesName(levelIndex));
        })
        .AppendInterval(0.05f).AppendCallback(delegate ()
        {
            GRoot.inst.RemoveChild(m_UI_UILoading);
            m_UI_UILoading.Dispose();
        })
        .Play();


        DragAndDropManager.inst.Cancel();
        DragAndDropManager.inst.dragAgent.Dispose();
        DragAndDropManager.inst = null;
    }

    /// <summary>
    /// Trace: level 20 goes to story 2 (scene ManHua02); levels up to 19 and 21 to 39 load index
    /// plus one, for example 7 gives "8"; level 40 goes to EndScene; any index above 40 does
    /// nothing.
    /// </summary>
    public void ChangeSceneToNextLevel()
    {
        int index = getCurrentLevelIndex();
        if (index == 20)
        {
            GameController.inst.isFromStoryList = false;
            ChangeSceneToStory(2);
        }
        else if (index <= 39)
        {
            ChangeSceneToLevel((index + 1).ToString());
        }
        else if(index == 40)
        {
            ChangeSceneToEnd();
        }
    }
    
    /// <summary>
    /// Reloads the level held in mLevelScenes by converting its parsed number back to a string.
    /// </summary>
    public void ChangeSceneToReplayLevel()
    {

        int index = getCurrentLevelIndex();
        ChangeSceneToLevel(index.ToString());
    }

    public void ChangeSceneToStory(int index)
    {
        // The scene name is built by concatenation, so index 2 gives ManHua02.
        SceneManager.LoadScene("ManHua0" + index);
        DragAndDropManager.inst.Cancel();
        DragAndDropManager.inst.dragAgent.Dispose();
        DragAndDropManager.inst = null;
    }

    public void ChangeSceneToEnd()
    {
        SceneManager.LoadScene("EndScene");
        DragAndDropManager.inst.Cancel();
        DragAndDropManager.inst.dragAgent.Dispose();
        DragAndDropManager.inst = null;
    }

    public void ChangeSceneToHelp()
    {
        SceneManager.LoadScene("Help");
        DragAndDropManager.inst.Cancel();
        DragAndDropManager.inst.dragAgent.Dispose();
        DragAndDropManager.inst = null;
    }


    public int getCurrentLevelIndex()
    {
        // int.Parse throws if the stored Index is not a plain integer string.
        return int.Parse(mLevelScenes.Index);
    }

    public string getLevelScenesName(string Index)
    {
        foreach(LevelScenes mlevelScene in mLevelScenesList)
        {
            if(mlevelScene.Index == Index)
            {
                return mlevelScene.SceneName;
            }
        }

        return string.Empty;
    }

    public Achievements getAchievementsInfo(string Index)
    {

        Achievements achievements = null;
        // The loop does not break, so when several entries share an Index the last one wins; the
        // result is null when none matches.
        List<Achievements> mAchievementsList = JsonConvert.DeserializeObject<List<Achievements>>(AchievementsJson);
        foreach( Achievements a in mAchievementsList)
        {
            if(a.Index == Index)
            {
                achievements = a;
            }
        }


        return achievements;
    }

    /// <summary>
    /// Reached either as the completion passed to request_jili or directly from the TiLi dialog
    /// when ads are removed.
    /// </summary>
    public void callback_Reward()
    {
        if(isTiliReward)
        {

            isTiliReward = false;
           

            Sequence s = DOTween.Sequence();

            // The 0.016 s delay defers the dialog work by about one frame at 60 frames per second.
            s.AppendInterval(0.016f).AppendCallback(delegate ()
            {
                (GRoot.inst.GetChild("m_UI_UITiLi") as UI_UITiLi)?.m_btnNo.onClick.Call();
            })
            .Play();

            // A stamina reward restores stamina through setTiLi(10), which runs immediately, one
            // frame before a dialog still open is closed.
            DataController.inst.setTiLi(10);

        }
        else
        {
            // Outside a TiLi reward, the active scene decides the refresh: in Main, the
            // achievement view if GRoot holds one, else the story view; elsewhere the tip at
            // tipsIndex is reopened and the question buttons updated.
            if (SceneManager.GetActiveScene().name == "Main")
            {
                if (GRoot.inst.GetChild("UI_UIAchievement") is UI_UIAchievement)
                {
                    Sequence s = DOTween.Sequence();

                    s.AppendInterval(0.016f).AppendCallback(delegate ()
                    {
                        (GRoot.inst.GetChild("UI_UIAchievement") as UI_UIAchievement).showAchievementDetail();
                    })
                    .Play();
                }
                else
                {
                    Sequence s = DOTween.Sequence();

                    s.AppendInterval(0.016f).AppendCallback(delegate ()
                    {
                        (GRoot.inst.GetChild("UI_UIStorys") as UI_UIStorys).showStoryDetail();
                    })
                    .Play();
                }
            }
            else
            {
                Sequence s = DOTween.Sequence();

                s.AppendInterval(0.016f).AppendCallback(delegate ()
                {
                    inst.showTips(inst.tipsIndex);
                    (GRoot.inst.GetChild("UI_UIQuestion") as UI_UIQuestion).updateQuestionButtons();
                })
                .Play();
            }
            
        }
    }

    /// <summary>
    /// The level key is the second '_'-separated part of the active scene name, so a scene named
    /// "Level_5" reads and writes the state for "5".
    /// </summary>
    public void showTips(int c_num)
    {
        //setlevelTips state  0 not read tips 1 show tips  2 not video tips 3 videotips  
        int l_state = DataController.inst.getLevelTipsState(SceneManager.GetActiveScene().name.Split('_')[1]);
        // Tip 3 plays Data/<key>.mp4 through videoController and returns without a dialog; the
        // stored state moves to 3 only when it was 2.
        if( c_num == 3)
        {

            GameObject mobj = Instantiate(videoPrefab) as GameObject;
            mobj.GetComponent<videoController>().videoPath = "Data/" + SceneManager.GetActiveScene().name.Split('_')[1] + ".mp4";
            Debug.Log(mobj.GetComponent<videoController>().videoPath);
            mobj.GetComponent<videoController>().config();


            if (l_state == 2)
            {
                DataController.inst.setLevelTipsState(SceneManager.GetActiveScene().name.Split('_')[1], 3);
            }
            return;
        }

        // A request for tip 0 on a level still at state 0 is upgraded to tip 1 and stored as state
        // 1.
        if (c_num == 0 && l_state == 0)
        {
            c_num = 1;
            DataController.inst.setLevelTipsState(SceneManager.GetActiveScene().name.Split('_')[1], 1);
        }

        // Stored state moves forward one step at a time: 0 to 1 on tip 1, 1 to 2 on tip 2; other
        // combinations leave it unchanged.
        if(c_num == 1)
        {
            if(l_state == 0)
                DataController.inst.setLevelTipsState(SceneManager.GetActiveScene().name.Split('_')[1], 1);
        }else if(c_num == 2)
        {
            if (l_state == 1)
                DataController.inst.setLevelTipsState(SceneManager.GetActiveScene().name.Split('_')[1], 2);
        }

        UI_UIYes m_UI_UIYes = UI_UIYes.CreateInstance();
        m_UI_UIYes.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UIYes.x = (GRoot.inst.width - m_UI_UIYes.width) / 2;
        GRoot.inst.AddChild(m_UI_UIYes.asCom);

        // The key is lowercased for the text lookup but not for the state reads and writes above.
        m_UI_UIYes.m_lblContent.text = DataController.inst.getLevelTip(SceneManager.GetActiveScene().name.Split('_')[1].ToLower(), c_num);

        
        // The close handler is the only place that removes and disposes the dialog.
        m_UI_UIYes.m_btnClose.onClick.Add(delegate()
        {
            GRoot.inst.RemoveChild(m_UI_UIYes);
            m_UI_UIYes.Dispose();
        });
    }


    public void showMessage(string keyTitle,string keyMsg)
    {
        UI_UIYes m_UI_UIYes = UI_UIYes.CreateInstance();
        m_UI_UIYes.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UIYes.x = (GRoot.inst.width - m_UI_UIYes.width) / 2;
        GRoot.inst.AddChild(m_UI_UIYes.asCom);

        // Both keys are resolved through getLocalValue before display.
        m_UI_UIYes.m_lblTitle.text = DataController.inst.getLocalValue(keyTitle);
        m_UI_UIYes.m_lblContent.text = DataController.inst.getLocalValue(keyMsg);
        m_UI_UIYes.m_btnClose.onClick.Add(delegate ()
        {
            GRoot.inst.RemoveChild(m_UI_UIYes);
            m_UI_UIYes.Dispose();
        });
    }

    /// <summary>
    /// Each button invokes its callback first and then disposes the dialog; both callbacks are
    /// called without a null check, so both must be supplied.
    /// </summary>
    public void showYNMessage(string keyTitle, string keyMsg, System.Action callback_btnOK, System.Action callback_btnNo)
    {
        UI_UIYesNo m_UI_UIYesNo= UI_UIYesNo.CreateInstance();
        m_UI_UIYesNo.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UIYesNo.x = (GRoot.inst.width - m_UI_UIYesNo.width) / 2;
        GRoot.inst.AddChild(m_UI_UIYesNo.asCom);

        m_UI_UIYesNo.m_lblTitle.text = DataController.inst.getLocalValue(keyTitle);
        m_UI_UIYesNo.m_lblContent.text = DataController.inst.getLocalValue(keyMsg);
        m_UI_UIYesNo.m_btnNo.onClick.Add(delegate ()
        {
            callback_btnNo();
            m_UI_UIYesNo.Dispose();
        });

        m_UI_UIYesNo.m_btnYes.onClick.Add(delegate ()
        {
            callback_btnOK();
            m_UI_UIYesNo.Dispose();
        });
    }


    /// <summary>
    /// Same flow as showYNMessage, built from UI_UIYesNo2.
    /// </summary>
    public void showYNMessage2(string keyTitle, string keyMsg, System.Action callback_btnOK, System.Action callback_btnNo)
    {
        UI_UIYesNo2 m_UI_UIYesNo = UI_UIYesNo2.CreateInstance();
        m_UI_UIYesNo.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UIYesNo.x = (GRoot.inst.width - m_UI_UIYesNo.width) / 2;
        GRoot.inst.AddChild(m_UI_UIYesNo.asCom);

        m_UI_UIYesNo.m_lblTitle.text = DataController.inst.getLocalValue(keyTitle);
        m_UI_UIYesNo.m_lblContent.text = DataController.inst.getLocalValue(keyMsg);
        m_UI_UIYesNo.m_btnNo.onClick.Add(delegate ()
        {
            callback_btnNo();
            m_UI_UIYesNo.Dispose();
        });

        m_UI_UIYesNo.m_btnYes.onClick.Add(delegate ()
        {
            callback_btnOK();
            m_UI_UIYesNo.Dispose();
        });
    }

    public void ShowTiLINotEnough()
    {
        UI_UITiLi m_UI_UITiLi = UI_UITiLi.CreateInstance();
        // The name lets callback_Reward find this dialog with GRoot.inst.GetChild and trigger its
        // No button.
        m_UI_UITiLi.name = "m_UI_UITiLi";
        m_UI_UITiLi.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UITiLi.x = (GRoot.inst.width - m_UI_UITiLi.width) / 2;
        GRoot.inst.AddChild(m_UI_UITiLi.asCom);
        adController.instance.request_banner_bottom();

        m_UI_UITiLi.m_btnNo.onClick.Add(delegate ()
        {
            adController.instance.remove_banner();
            GRoot.inst.RemoveChild(m_UI_UITiLi.asCom);
            m_UI_UITiLi.Dispose();
        });

        // Both paths close the dialog and set isTiliReward so callback_Reward takes its TiLi
        // branch; with ads not removed the reward ad is requested with callback_Reward as its
        // completion, otherwise callback_Reward runs at once.
        m_UI_UITiLi.m_btnYes.onClick.Add(delegate ()
        {
            if (Prefs.IsADRemoved == false)
            {
                adController.instance.remove_banner();
                GRoot.inst.RemoveChild(m_UI_UITiLi.asCom);
                m_UI_UITiLi.Dispose();
                umengController.instance.UmengEvent("shiphuifu");
                inst.isTiliReward = true;
                adController.instance.request_jili("", callback_Reward);
            }
            else
            {
                adController.instance.remove_banner();
                GRoot.inst.RemoveChild(m_UI_UITiLi.asCom);
                m_UI_UITiLi.Dispose();
                inst.isTiliReward = true;
                callback_Reward();
            }

        });
    }
    
    public void effectTiLi(int num)
    {
        // Zero shows nothing and returns early.
        if (num == 0)
            return;

        UI_UITiLiEffect m_UI_UITiLiEffect = UI_UITiLiEffect.CreateInstance();
        m_UI_UITiLiEffect.SetSize(GRoot.inst.width, GRoot.inst.height);
        m_UI_UITiLiEffect.x = (GRoot.inst.width - m_UI_UITiLiEffect.width) / 2;

        // Positive values get a leading plus, negative ones already carry their minus sign: 10
        // shows "+10", -2 shows "-2".
        if (num > 0)
        {
            m_UI_UITiLiEffect.m_ntili.text = "+" + num.ToString();
        }
        else if (num < 0)
        {
            m_UI_UITiLiEffect.m_ntili.text = num.ToString();
        }
        // The transition starts before the component is on stage; it is added at 0.05 s and
        // removed and disposed at 0.805 s.
        m_UI_UITiLiEffect.m_t1.Play();
        Sequence s = DOTween.Sequence();

        s.AppendInterval(0.05f).AppendCallback(delegate ()
        {
            GRoot.inst.AddChild(m_UI_UITiLiEffect.asCom);
        })
        .AppendInterval(0.755f).AppendCallback(delegate ()
        {
            GRoot.inst.RemoveChild(m_UI_UITiLiEffect.asCom);
            m_UI_UITiLiEffect.Dispose();
        })
        .Play();
    }

}
