// Stand-ins for the outside services the game calls: ads (adController), in-app purchases
// (iapController) and analytics (ETModel.umengController). They print what they would do.
using System;
using System.Collections;
using UnityEngine;

/// <summary>Ad service stand-in: banners print a line; a rewarded ad "plays" for one second, then rewards.</summary>
public class adController : MonoBehaviour
{
    public static adController instance;
    /// <summary>Percent chance the game logs for an ad after a level.</summary>
    public int m_adValue = 0;

    void Awake()
    {
        instance = this;
        DontDestroyOnLoad(gameObject);
    }

    public void request_banner_bottom() { Console.WriteLine("[ad] banner shown"); }

    public void remove_banner() { Console.WriteLine("[ad] banner removed"); }

    public void request_jili(string placement, Action callback)
    {
        Console.WriteLine("[ad] rewarded video playing");
        StartCoroutine(Reward(callback));
    }

    IEnumerator Reward(Action callback)
    {
        yield return new WaitForSeconds(1f);
        Console.WriteLine("[ad] rewarded video watched");
        callback();
    }
}

/// <summary>Purchase service stand-in: the store answers unpaid; only a test's own call may make it answer paid.</summary>
public class iapController : MonoBehaviour
{
    public static iapController instance;
    bool answersPaid;

    void Awake()
    {
        instance = this;
        DontDestroyOnLoad(gameObject);
    }

    /// <summary>For tests only: the next purchases are answered paid.</summary>
    public void AnswerPaidForTest() { answersPaid = true; }

    public void request_iapRemoveADS()
    {
        Console.WriteLine("[iap] buy remove_ads: " + (answersPaid ? "paid" : "not paid"));
        if (answersPaid) DataController.inst.removeADSBuyed();
    }
}

namespace ETModel
{
    /// <summary>Analytics stand-in: prints each event.</summary>
    public class umengController : MonoBehaviour
    {
        public static umengController instance;

        void Awake()
        {
            instance = this;
            DontDestroyOnLoad(gameObject);
        }

        public void UmengEvent(string eventId) { Console.WriteLine("[analytics] " + eventId); }
    }
}

// Six levels import these namespaces and use nothing from them.
namespace PathologicalGames { }
namespace DragEventDemo { }
