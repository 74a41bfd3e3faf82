/*
 * Achievement entry read from GameController's achievements JSON and keyed by its Index.
 */
using UnityEngine;
[System.Serializable]
public class Achievements
{
    public string Index { get; set; }
    public string Type { get; set; }
    public string TipURL { get; set; }
    public string Content { get; set; }

    public bool isNew { get; set; }

}
