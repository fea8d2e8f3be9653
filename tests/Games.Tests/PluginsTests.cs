using System;
using System.Text;
using UnityEngine;
using Xunit;

// The game's own classes that run through the outside libraries' stand-ins (stubs/Plugins).
[Collection("EngineLoop")]
public class PluginsTests : IDisposable
{
    public PluginsTests()
    {
        // xunit builds a new instance for each test, so the loop is reset before every test and
        // again on disposal.
        EngineLoop.Reset();
    }

    public void Dispose()
    {
        EngineLoop.Reset();
    }

    [Fact]
    public void GuardedNumbersReadBackTheLastValueWritten()
    {
        TssSdtFloatSlot f = new TssSdtFloatSlot();
        TssSdtDoubleSlot d = new TssSdtDoubleSlot();
        // More writes than the ring holds, so the index wraps.
        for (int i = 0; i < 10; i++)
        {
            f.SetValue(i * 1.5f);
            d.SetValue(i * -2.25);
        }
        // The last write is i = 9, which gives 9 × 1.5 = 13.5 and 9 × −2.25 = −20.25, so reads
        // must follow the newest slot after the index wraps.
        Assert.Equal(13.5f, f.GetValue());
        Assert.Equal(-20.25, d.GetValue());
    }

    [Fact]
    public void TweenGroupReportsOnceWhenEveryTweenHasReachedItsEnd()
    {
        GameObject root = new GameObject("group");
        TweenPosition fast = AddTween(root, "fast", 0.1f, new Vector3(10f, 0f, 0f));
        TweenPosition slow = AddTween(root, "slow", 0.3f, new Vector3(0f, 20f, 0f));
        TweenGroup group = root.AddComponent<TweenGroup>();
        int finished = 0;
        group.onFinish = () => finished++;

        group.Play();
        // Three 0.05 s ticks make 0.15 s, which is past the fast tween's 0.1 s but short of the
        // slow one's 0.3 s.
        for (int i = 0; i < 3; i++)
            EngineLoop.Tick(0.05f);
        Assert.Equal(0, finished);
        Assert.Equal(new Vector3(10f, 0f, 0f), fast.transform.localPosition);

        // Ten more ticks reach 0.65 s; a count of exactly 1 shows that later ticks do not report
        // again.
        for (int i = 0; i < 10; i++)
            EngineLoop.Tick(0.05f);
        Assert.Equal(1, finished);
        Assert.Equal(new Vector3(0f, 20f, 0f), slow.transform.localPosition);
    }

    private static TweenPosition AddTween(GameObject parent, string name, float duration, Vector3 to)
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        TweenPosition tween = go.AddComponent<TweenPosition>();
        tween.from = Vector3.zero;
        tween.to = to;
        tween.duration = duration;
        return tween;
    }

    [Fact]
    public void TileDataIsReadFromTheDataFieldOfItsJson()
    {
        string plain = "{\"ret\": 0}";
        // the tile service's wrapping (the tile server stand-in's), with a field before the data
        string json = "{\"v\": 2, " + TileServer.TileServer.Wrap(plain).Substring(1);

        // Substring(1) drops the opening brace of the wrapped JSON, so the v field comes first and
        // Decrypt must find data after it. Text that is not JSON gives an empty string, not an
        // exception.
        Assert.Equal(plain, Encription.Decrypt(Encoding.UTF8.GetBytes(json)));
        Assert.Equal(string.Empty, Encription.Decrypt(Encoding.UTF8.GetBytes("not json")));
    }
}
