/*
 * Level entry from the level scenes JSON, matched by Index or SceneName.
 */
using UnityEngine;
[System.Serializable]
public class LevelScenes
{
    public string Index { get; set; }
    public string SceneName { get; set; }
    public string Name { get; set; }

}
