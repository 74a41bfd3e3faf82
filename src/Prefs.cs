/*
 * Wraps PlayerPrefs as typed static properties, each stored under a key equal to its own name.
 * Integers and strings go straight through to PlayerPrefs. Booleans are stored as the ints 1 and 0
 * through GetBool and SetBool.
 */
using UnityEngine;

/// <summary>
/// The save: each value is kept in PlayerPrefs under a key equal to its property name.
/// </summary>
public static class Prefs
{
    /// <summary>
    /// A key that was never written reads as 0, which is PlayerPrefs' default for GetInt.
    /// </summary>
    public static int TiLiNum { get { return PlayerPrefs.GetInt("TiLiNum"); } set { PlayerPrefs.SetInt("TiLiNum", value); } }
    public static string LifeTime { get { return PlayerPrefs.GetString("LifeTime"); } set { PlayerPrefs.SetString("LifeTime", value); } }
    public static string LevelsState { get { return PlayerPrefs.GetString("LevelsState"); } set { PlayerPrefs.SetString("LevelsState", value); } }
    public static string AchievementsState { get { return PlayerPrefs.GetString("AchievementsState"); } set { PlayerPrefs.SetString("AchievementsState", value); } }
    public static string AchievementsIsNew { get { return PlayerPrefs.GetString("AchievementsIsNew"); } set { PlayerPrefs.SetString("AchievementsIsNew", value); } }
    public static string LevelTipsState { get { return PlayerPrefs.GetString("LevelTipsState"); } set { PlayerPrefs.SetString("LevelTipsState", value); } }
    public static string NoAchievementsRead { get { return PlayerPrefs.GetString("NoAchievementsRead"); } set { PlayerPrefs.SetString("NoAchievementsRead", value); } }
    /// <summary>
    /// Every bool property shares GetBool and SetBool, so an unset flag reads as false, the same as
    /// one saved false.
    /// </summary>
    public static bool InitState { get { return GetBool("InitState"); } set { SetBool("InitState", value); } }
    public static bool IsStory01Played { get { return GetBool("IsStory01Played"); } set { SetBool("IsStory01Played", value); } }
    public static bool IsStory02Played { get { return GetBool("IsStory02Played"); } set { SetBool("IsStory02Played", value); } }
    public static bool IsStory03Played { get { return GetBool("IsStory03Played"); } set { SetBool("IsStory03Played", value); } }
    public static bool IsHelpPlayed { get { return GetBool("IsHelpPlayed"); } set { SetBool("IsHelpPlayed", value); } }
    public static bool IsADRemoved { get { return GetBool("IsADRemoved"); } set { SetBool("IsADRemoved", value); } }
    public static bool IsXunZhangGet { get { return GetBool("IsXunZhangGet"); } set { SetBool("IsXunZhangGet", value); } }

    private static bool GetBool(string key)
    {
        // Only a stored 1 reads as true. A missing key gives 0, and any other stored int also
        // gives false.
        return PlayerPrefs.GetInt(key) == 1;
    }

    private static void SetBool(string key, bool value)
    {
        // Writes 1 or 0, the only values GetBool tells apart.
        PlayerPrefs.SetInt(key, value ? 1 : 0);
    }
}
