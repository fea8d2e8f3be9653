/*
 * Checks that GameTimer callbacks run only when EngineLoop ticks after real time has passed: a
 * delayed timer fires exactly once, and a repeating one fires until deleted.
 */
using System.Threading;
using UnityEngine;
using Xunit;

/// <summary>
/// xUnit runs tests of one collection one at a time, so tests sharing the static engine loop never
/// interleave.
/// </summary>
[Collection("EngineLoop")]
public class GameTimerTests
{
    [Fact]
    public void GameTimerFiresOnceAfterItsDelay()
    {
        EngineLoop.Reset();
        int fired = 0;
        uint id = GameTimer.AddTimer(30, 0, () => fired++);
        Assert.NotEqual(0u, id);

        EngineLoop.Tick(0.02f);
        Assert.Equal(0, fired);

        // The tick at 17 left the timer unfired, so the sleep is what makes it due.
        Thread.Sleep(60);
        EngineLoop.Tick(0.02f);
        Assert.Equal(1, fired);

        Thread.Sleep(60);
        EngineLoop.Tick(0.02f);
        Assert.Equal(1, fired);
    }

    [Fact]
    public void GameTimerRepeatsAtItsIntervalUntilDeleted()
    {
        EngineLoop.Reset();
        int last = -1;
        int fired = 0;
        uint id = GameTimer.AddTimer(0, 30, (int v) => { last = v; fired++; }, 7);

        // A zero delay makes this first tick fire it, passing 7 to the callback.
        EngineLoop.Tick(0.02f);
        Assert.Equal(1, fired);
        Assert.Equal(7, last);

        Thread.Sleep(60);
        EngineLoop.Tick(0.02f);
        Assert.Equal(2, fired);

        GameTimer.DelTimer(id);
        Thread.Sleep(60);
        EngineLoop.Tick(0.02f);
        Assert.Equal(2, fired);
    }
}
