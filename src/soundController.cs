/*
 * Keeps one shared sound player. Awake makes the first copy the instance and destroys any later
 * copy. It gives the object a looping bgm source and a separate effect source. Each effect loads
 * its clip from Resources by name on every call.
 */
using UnityEngine;

/// <summary>
/// Background music and sound effects, played by clip name; kept across scene loads.
/// </summary>
public class soundController : MonoBehaviour
{
    public static soundController instance;
    public AudioSource bgmSound;
    private AudioSource effectSound;

    void Awake()
    {
        if (instance == null)
        {
            instance = this;
        }
        else if (instance != this)
        {
            Destroy(gameObject);
        }
        DontDestroyOnLoad(gameObject);

        bgmSound = gameObject.AddComponent<AudioSource>();
        bgmSound.clip = Resources.Load<AudioClip>("bgm");
        bgmSound.loop = true;
        effectSound = gameObject.AddComponent<AudioSource>();
    }

    public void PlayBGM()
    {
        bgmSound.Play();
    }

    public void StopBGM()
    {
        bgmSound.Stop();
    }

    public void PlayingSound(string clipName)
    {
        // PlayOneShot lets effects overlap on the single effect source without cutting each other
        // off, and never touches the bgm source.
        effectSound.PlayOneShot(Resources.Load<AudioClip>(clipName));
    }

    public void PlayingSoundNew(string clipName)
    {
        PlayingSound(clipName);
    }

    public void PlayGameWin()
    {
        PlayingSound("win");
    }

    public void PlayGameOver()
    {
        PlayingSound("lose");
    }
}
