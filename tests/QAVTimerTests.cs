/*
 * Starts timers on the shared QAVTimer, steps the engine clock in half-second frames, and compares
 * each recorded callback name and elapsed time with an expected list. The clock and timer carry
 * over between tests, so times are measured from each test's start.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

// The engine's clock and running coroutines are shared, so these tests stay in one class.
public class QAVTimerTests
{
    private readonly List<(string, float)> mFired = new List<(string, float)>();
    /// <summary>
    /// xUnit builds a new instance per test, so this captures the clock at that test's start.
    /// </summary>
    private readonly float mStart = Engine.time;

    private QAVTimerCallback Record(string name)
    {
        return () => mFired.Add((name, Engine.time - mStart));
    }

    private static void Frames(int count)
    {
        for (int i = 0; i < count; i++)
        {
            Engine.Frame(0.5f);
        }
    }

    [Fact]
    public void GetInstanceGivesTheSameTimerEveryCall()
    {
        Assert.Same(QAVTimer.GetInstance(), QAVTimer.GetInstance());
    }

    [Fact]
    public void OneShotFiresOnceAndIdZeroIsOneShotThatStopCannotCancel()
    {
        var timer = QAVTimer.GetInstance();
        timer.StartTimer(1.5f, Record("once"));
        timer.StartTimer(0, 1.5f, Record("id 0"));
        timer.StopTimer(0);
        // At 1.0 s neither has fired; by 5.0 s each fired once at 1.5 s, so StopTimer(0) cancelled
        // nothing.
        Frames(2);
        Assert.Empty(mFired);
        Frames(8);
        Assert.Equal(new[] { ("once", 1.5f), ("id 0", 1.5f) }, mFired);
    }

    [Fact]
    public void RepeatingTimerFiresByIdUntilStoppedAndReusingAnIdReplacesIt()
    {
        var timer = QAVTimer.GetInstance();
        timer.StartTimer(7, 1.5f, Record("7"));
        timer.StartTimer(8, 1.0f, Record("8 replaced"));
        timer.StartTimer(8, 1.0f, Record("8"));
        // Frames end at 3.0 s: 8 fires at 1, 2 and 3, and 7 at 1.5 and 3.
        Frames(6);
        timer.StopTimer(7);
        timer.StopTimer(99);
        Frames(4);
        timer.StopTimer(8);
        Frames(4);
        // "8 replaced" never appears, and nothing fires after StopTimer(8) at 5.0 s.
        Assert.Equal(new[]
        {
            ("8", 1.0f), ("7", 1.5f), ("8", 2.0f), ("7", 3.0f), ("8", 3.0f), ("8", 4.0f), ("8", 5.0f)
        }, mFired);
    }
}
