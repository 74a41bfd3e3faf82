using UnityEngine;
using UnityEngine.Video;

/// <summary>
/// Plays the video at videoPath, then removes its own object.
/// </summary>
public class videoController : MonoBehaviour
{
    public string videoPath { get; set; }

    public void config()
    {
        VideoPlayer player = gameObject.AddComponent<VideoPlayer>();
        player.url = videoPath;
        player.loopPointReached += (source) => Destroy(gameObject);
        player.Play();
    }
}
