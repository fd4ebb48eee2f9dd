/*
 * Runs delayed callbacks as coroutines on one lazily created GameObject, which GetInstance builds
 * once under a lock. StartTimer with id 0 fires a callback once and does not track it. A nonzero
 * id repeats the callback every interval and stores its coroutine handle in mTimerMap so StopTimer
 * can cancel it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public delegate void QAVTimerCallback();

public class QAVTimer : MonoBehaviour
{
    private static readonly System.Object sLock = new object(); //lock QAVTimer
    private static QAVTimer sInstance = null;
    public static QAVTimer GetInstance()
    {
        if (sInstance == null)
        {
            lock (sLock)
            {
                if (sInstance == null)
                {
                    var obj = new GameObject("TencentMobileGaming_QAVTimer");
                    sInstance = obj.AddComponent<QAVTimer>();
                }
            }
        }
        return sInstance;
    }

    //开启一次定时任务
    //time单位秒，如：1.5
    public void StartTimer(float time, QAVTimerCallback endFunction)
    {
        StartCoroutine(EndTimerOnce(endFunction, time));
    }

    //开启循环定时任务
    //time单位秒，如：1.5
    public void StartTimer(int timerid, float time, QAVTimerCallback endFunction)
    {
        // Id 0 is treated as a one-shot request, so such a timer never enters the map and cannot
        // be stopped.
        if (timerid == 0)
        {
            StartTimer(time, endFunction);
            return;
        }

        // Reusing an id stops the earlier coroutine before its handle is replaced.
        StopTimer(timerid);
        mTimerMap[timerid] = StartCoroutine(EndTimerInterval(endFunction, time));
    }

    //停止定时任务
    public void StopTimer(int timerid)
    {
        // Stopping an id that was never started or was already stopped does nothing.
        if (mTimerMap.Contains(timerid))
        {
            StopCoroutine((Coroutine)mTimerMap[timerid]);
            mTimerMap.Remove(timerid);
        }
    }

    IEnumerator EndTimerOnce(QAVTimerCallback endFunction, float time)
    {
        yield return new WaitForSeconds(time);
        endFunction();
    }

    IEnumerator EndTimerInterval(QAVTimerCallback endFunction, float time)
    {
        while (true)
        {
            // The first call comes one full interval after the start, not at once: with time 1.5
            // the callback runs at 1.5, 3.0, 4.5 seconds and so on.
            yield return new WaitForSeconds(time);
            endFunction();
        }
    }

    private Hashtable mTimerMap = new Hashtable();

}
