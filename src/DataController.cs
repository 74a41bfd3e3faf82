/*
 * Keeps one persistent DataController that holds player progress as JSON-serialized dictionaries
 * in Prefs: level states, achievement flags, tip-group states and a stamina count capped at 50.
 * InitGame seeds these dictionaries from GameController's level and achievement JSON when bFlag is
 * false or the InitState or IsXunZhangGet key is missing. It then starts a one-second loop that
 * counts lifetime, saves it every 30 ticks and grants 5 stamina every TheAwardTime ticks. Each
 * getter and setter deserializes the stored JSON on every call, and each setter writes the whole
 * dictionary back. Tip and text lookups scan TipsJson, which Awake loads from the resource named
 * by CurrentLanguage.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using DG.Tweening;
using System;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

/// <summary>
/// One entry of the language resource JSON, where level is the lookup key and tip is the text
/// returned for it.
/// </summary>
[System.Serializable]
public class LevelTips
{
    public string level { get; set; }
    public string tip { get; set; }
}

public class DataController : MonoBehaviour
{
    /// <summary>
    /// Set by the first Awake; any later instance destroys its own GameObject.
    /// </summary>
    public static DataController inst = null;
    /// <summary>
    /// Raw JSON of the language resource, parsed again on every getLevelTip and getLocalValue call.
    /// </summary>
    [HideInInspector] public string TipsJson;

    /// <summary>
    /// Resource names for Resources.Load; only the one held in CurrentLanguage is loaded.
    /// </summary>
    private const string chinese = "textChinese";
    private const string english = "textEnglish";
    private const string japanese = "textJapanese"; // japanese

    /// <summary>
    /// Read only in Awake, so changing it afterwards does not reload TipsJson.
    /// </summary>
    private string CurrentLanguage = chinese; // 默认是中文

    private long lifeTime = 1; // 统计程序运行了多少秒
    /// <summary>
    /// Countdown to the next stamina award, reset to TheAwardTime in Awake and whenever an award
    /// fires.
    /// </summary>
    private long awardTime;
    /// <summary>
    /// Award period in ticks; with 300, stamina is granted when lifeTime reaches 300, 600 and so
    /// on.
    /// </summary>
    private long TheAwardTime = 300; //开始长度
    public Action ActionOneSecondPassed;
    /// <summary>
    /// setTiLi calls this without a null check, so a handler must be attached before stamina
    /// changes.
    /// </summary>
    public Action ActionTiLiChanged;
    public bool isBack;

    public long getLifeTime()
    {
        return lifeTime;
    }
    public long getAwardTime()
    {
        return awardTime;
    }

    public int getTiLi()
    {
        return Prefs.TiLiNum;
    }

    // 更改体力数值
    public bool setTiLi(int changedValue)
    {
        // Applies a delta and reports success. A result below zero saves nothing and returns
        // false, while a result of 50 or more is clamped to 50. For example, 48 + 5 stores 50, and
        // 3 - 5 gives -2, which is rejected.
        int tiliNum = Prefs.TiLiNum;
        tiliNum = tiliNum + changedValue; // 体力数值
        if (tiliNum < 0)
        {
            return false;
        }
        if (tiliNum >= 50)
        {
            tiliNum = 50;
        }

        Prefs.TiLiNum = tiliNum;
        // GameController receives the requested delta, not the clamped amount.
        GameController.inst.effectTiLi(changedValue);
        DataController.inst.ActionTiLiChanged();
        return true;
    }

    /// <summary>
    /// Each call starts its own endless loop over the shared counters; the caller does not wait for
    /// it.
    /// </summary>
    public async void updateTimeAsync()
    {
        while (true)
        {
            UnityEngine.Debug.LogFormat("Running:{0}", lifeTime);
            // Counters change before the delay, so the first tick moves lifeTime from 1 to 2 at
            // once.
            lifeTime++;
            awardTime--;
            // Saves lifeTime as a string every 30 ticks, at 30, 60, 90 and so on.
            if (lifeTime % 30 == 0)
            {
                Prefs.LifeTime = lifeTime.ToString();
            }
            // On each multiple of TheAwardTime, the countdown restarts and 5 stamina is granted,
            // subject to the 50 cap in setTiLi.
            if (lifeTime % TheAwardTime == 0)
            {
                awardTime = TheAwardTime;
                setTiLi(5);
            }
            await Task.Delay(1000);
            if (ActionOneSecondPassed != null)
            {
                ActionOneSecondPassed();
            }
        }
    }

    /// <summary>
    /// Keeps the first instance across scene loads, loads the tips JSON for CurrentLanguage and
    /// starts the award countdown at full length.
    /// </summary>
    private void Awake()
    {
        if (inst == null)
            inst = this;
        else if (inst != this)
            Destroy(gameObject);

        DontDestroyOnLoad(gameObject);
        // Resources.Load returns null when no TextAsset of this name exists, and reading .text
        // then throws.
        TipsJson = Resources.Load<TextAsset>(CurrentLanguage).text;
        awardTime = TheAwardTime;
    }

    // Start is called before the first frame update
    void Start()
    {
    }

    /// <summary>
    /// A false bFlag forces a reset. bTest makes every level except index 1 start at state 0. The
    /// timer loop starts whether or not a reset happened.
    /// </summary>
    public void InitGame(bool bFlag, bool bTest = false)
    {
        if (!bFlag || !PlayerPrefs.HasKey("InitState") || !PlayerPrefs.HasKey("IsXunZhangGet"))
        {
            Prefs.InitState = true;

            // Save
            Dictionary<string, int> dicLevelsState = new Dictionary<string, int>();
            var LevelScenes = JsonConvert.DeserializeObject<List<LevelScenes>>(GameController.inst.LevelScenesJson);
            foreach (var item in LevelScenes)
            {
                if (item.Index == "1")
                {
                    dicLevelsState[item.SceneName] = 1;
                }
                else if (item.Index == "21")
                {
                    dicLevelsState[item.SceneName] = 0;
                }
                else
                {
                    dicLevelsState[item.SceneName] = 4;
                    if (bTest)
                    {
                        dicLevelsState[item.SceneName] = 0;
                    }
                }
            }
            Prefs.LevelsState = JsonConvert.SerializeObject(dicLevelsState);

            // These three per-achievement maps all start at 0 and are keyed by the full
            // achievement Index.
            Dictionary<string, int> dicAchievementsState = new Dictionary<string, int>();
            Dictionary<string, int> dicAchievementsIsNew = new Dictionary<string, int>(); // 是否是新成就
            Dictionary<string, int> dicNoAchievementsRead = new Dictionary<string, int>(); // 查看成就

            Dictionary<string, int> tipsStateDic = new Dictionary<string, int>(); // 提示信函组的状态   
            var Achievements = JsonConvert.DeserializeObject<List<Achievements>>(GameController.inst.AchievementsJson);
            foreach (var item in Achievements)
            {
                dicAchievementsState[item.Index] = 0;
                dicAchievementsIsNew[item.Index] = 0;
                dicNoAchievementsRead[item.Index] = 0;
                // Tip groups are keyed by the part of Index before the first underscore, so "a_1"
                // and "a_2" share the entry "a"; repeats are skipped.
                if (tipsStateDic.ContainsKey(item.Index.Split('_')[0]))
                    continue;
                tipsStateDic[item.Index.Split('_')[0]] = 0;
            }
            Prefs.AchievementsState = JsonConvert.SerializeObject(dicAchievementsState);
            Prefs.AchievementsIsNew = JsonConvert.SerializeObject(dicAchievementsIsNew);
            Prefs.LevelTipsState = JsonConvert.SerializeObject(tipsStateDic);
            Prefs.NoAchievementsRead = JsonConvert.SerializeObject(dicNoAchievementsRead);

            // Resets the story, help, ad and IsXunZhangGet flags, refills stamina to 50 and sets
            // lifetime back to 1.
            Prefs.IsStory01Played = false;
            Prefs.IsStory02Played = false;
            Prefs.IsStory03Played = false;
            Prefs.IsHelpPlayed = false;
            Prefs.IsADRemoved = false;
            Prefs.IsXunZhangGet = false;
            Prefs.TiLiNum = 50;
            Prefs.LifeTime = "1";
        }

        // 时间开始计数
        updateTimeAsync();
    }

    public void removeADSBuyed()
    {
        Prefs.IsADRemoved = true;
    }

    /// <summary>
    /// Compares, ignoring case, the second underscore part of each SceneName with the first part of
    /// Index, so "Level_03" matches "03_2". Returns an empty string when nothing matches. A
    /// SceneName with no underscore makes [1] throw IndexOutOfRangeException.
    /// </summary>
    public string getLevelName(string Index)
    {
        var LevelScenes = JsonConvert.DeserializeObject<List<LevelScenes>>(GameController.inst.LevelScenesJson);
        foreach (var item in LevelScenes)
        {
            if (item.SceneName.Split('_')[1].ToLower() == Index.Split('_')[0].ToLower())
            {
                return item.Name;
            }
        }
        return string.Empty;
    }
    /// <summary>
    /// Returns the saved state of the scene whose Index equals level as text. Returns 0 when no
    /// scene has that index, and throws KeyNotFoundException when the scene is missing from the
    /// saved map.
    /// </summary>
    public int getLevelState(int level) // get关卡的状态
    {
        var dicLevelsState = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.LevelsState);
        var LevelScenes = JsonConvert.DeserializeObject<List<LevelScenes>>(GameController.inst.LevelScenesJson);
        foreach (var item in LevelScenes)
        {
            if (item.Index == level.ToString())
            {
                return dicLevelsState[item.SceneName];
            }
        }
        return 0;
    }

    /// <summary>
    /// Sets every scene with a matching Index, adding a missing key, then saves the whole map; an
    /// unknown level saves the map unchanged.
    /// </summary>
    public void setLevelState(int level, int state) // 设置关卡的状态
    {

        var dicLevelsState = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.LevelsState);
        var LevelScenes = JsonConvert.DeserializeObject<List<LevelScenes>>(GameController.inst.LevelScenesJson);
        foreach (var item in LevelScenes)
        {
            if (item.Index == level.ToString())
            {
                dicLevelsState[item.SceneName] = state;
            }
        }

        Prefs.LevelsState = JsonConvert.SerializeObject(dicLevelsState);
    }

    /// <summary>
    /// The key is a tip-group prefix seeded in InitGame; an unknown key throws
    /// KeyNotFoundException.
    /// </summary>
    public int getLevelTipsState(string Index) // get关卡提示的状态
    {
        var dicLevelTipsState = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.LevelTipsState);
        return dicLevelTipsState[Index];
    }

    /// <summary>
    /// Indexer assignment adds a new key or overwrites an existing one.
    /// </summary>
    public void setLevelTipsState(string Index, int state) // 设置关卡提示的状态
    {
        var LevelTipsState = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.LevelTipsState);
        LevelTipsState[Index] = state;
        Prefs.LevelTipsState = JsonConvert.SerializeObject(LevelTipsState);
    }

    /// <summary>
    /// Returns the stored int as is, unlike the bool getters below.
    /// </summary>
    public int getAchievementsIsNew(string Index)
    {
        var dicIsNew = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.AchievementsIsNew);
        return dicIsNew[Index];
    }
    public void setAchievementsIsNew(string Index, int state)
    {
        var dicIsNew = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.AchievementsIsNew);
        dicIsNew[Index] = state;
        Prefs.AchievementsIsNew = JsonConvert.SerializeObject(dicIsNew);
    }

    public void setNoAchievementsState(string Index, int state)
    {
        var dicNoAchievementsRead = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.NoAchievementsRead);
        dicNoAchievementsRead[Index] = state;
        Prefs.NoAchievementsRead = JsonConvert.SerializeObject(dicNoAchievementsRead);
    }
    /// <summary>
    /// Only a stored 1 reads as true; any other value reads as false.
    /// </summary>
    public bool getNoAchievementsState(string Index)
    {
        var dicNoAchievementsRead = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.NoAchievementsRead);
        return dicNoAchievementsRead[Index] == 1 ? true : false;
    }

    /// <summary>
    /// Only a stored 1 reads as true; an unknown Index throws KeyNotFoundException.
    /// </summary>
    public bool getAchievementsState(string Index) // get成就的状态
    {
        var dicAchievementsState = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.AchievementsState);
        return dicAchievementsState[Index] == 1 ? true : false;
    }

    public void setAchievementsState(string Index, int state) // 设置成就的状态
    {

        var dicAchievementsState = JsonConvert.DeserializeObject<Dictionary<string, int>>(Prefs.AchievementsState);
        dicAchievementsState[Index] = state;
        Prefs.AchievementsState = JsonConvert.SerializeObject(dicAchievementsState);
    }

    /// <summary>
    /// Finds the entry whose level equals levelKey + "_" + index, so "Level_03" with 2 looks up
    /// "Level_03_2"; returns an empty string if there is none.
    /// </summary>
    public string getLevelTip(string levelKey, int index)
    {
        var levelTips = JsonConvert.DeserializeObject<List<LevelTips>>(TipsJson);
        foreach (var item in levelTips)
        {
            if (item.level == levelKey + "_" + index)
            {
                return item.tip;
            }
        }
        return string.Empty;
    }

    /// <summary>
    /// Same scan as getLevelTip, but the key must match exactly.
    /// </summary>
    public string getLocalValue(string key)
    {
        var levelTips = JsonConvert.DeserializeObject<List<LevelTips>>(TipsJson);
        foreach (var item in levelTips)
        {
            if (item.level == key)
            {
                return item.tip;
            }
        }
        return string.Empty;
    }

    private void Update()
    {
    }

    /// <summary>
    /// Sets the next level's state to 1. Indexes above 39 change nothing, so the last level
    /// unlocked this way is 40, from level 39.
    /// </summary>
    public void LevelPassed()
    {
        int index = GameController.inst.getCurrentLevelIndex();
        if (index <= 39)
        {
            setLevelState(GameController.inst.getCurrentLevelIndex() + 1, 1);
        }
    }
}
