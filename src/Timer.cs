using System;
using System.Collections;
using UnityEngine;

/// <summary>
/// Runs a callback once after a delay, as a coroutine of its owner, so it ends with the owner.
/// </summary>
public static class Timer
{
    public static void Schedule(MonoBehaviour owner, float delaySeconds, Action callback)
    {
        owner.StartCoroutine(Wait(delaySeconds, callback));
    }

    private static IEnumerator Wait(float delaySeconds, Action callback)
    {
        yield return new WaitForSeconds(delaySeconds);
        callback();
    }
}
