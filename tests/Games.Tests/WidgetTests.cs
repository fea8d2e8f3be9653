/*
 * Steps three game widgets through the engine loop, one tick at a time, and checks what each one
 * leaves behind. The widgets are a ring layout that places its active children on a circle, a
 * material offset scroller that wraps its U offset, and a counter tween that a toggle cuts short.
 * The constructor and Dispose both reset the loop, so each test begins and ends with a fresh loop.
 */
using System;
using UnityEngine;
using Xunit;

// Widgets of the game's own: the turntable ring, the scrolling textures
// and the level-up counter that is cut short.
[Collection("EngineLoop")]
public class WidgetTests : IDisposable
{
    public WidgetTests()
    {
        EngineLoop.Reset();
    }

    public void Dispose()
    {
        EngineLoop.Reset();
    }

    [Fact]
    public void TurntableRingPlacesTheShownPrizesEvenlyOnTheCircleOnTheNextFrame()
    {
        GameObject ring = new GameObject("ring");
        UICircleGrid grid = ring.AddComponent<UICircleGrid>();
        grid.radius = 100f;
        grid.startAngle = 90f;
        Transform[] items = new Transform[5];
        for (int i = 0; i < items.Length; i++)
        {
            items[i] = new GameObject("item" + i).transform;
            items[i].parent = ring.transform;
        }
        // a hidden prize takes no place on the ring
        items[2].gameObject.SetActive(false);

        // The flag asks for a layout, which is done on the next tick and then cleared. Starting at
        // 90 degrees, the four shown items are spaced 90 degrees apart and go clockwise: (0,100),
        // (100,0), (0,-100), (-100,0).
        grid.repositionNow = true;
        EngineLoop.Tick(0.02f);

        Assert.False(grid.repositionNow);
        AssertNear(new Vector3(0f, 100f, 0f), items[0].localPosition);
        AssertNear(new Vector3(100f, 0f, 0f), items[1].localPosition);
        AssertNear(new Vector3(0f, -100f, 0f), items[3].localPosition);
        AssertNear(new Vector3(-100f, 0f, 0f), items[4].localPosition);
    }

    [Fact]
    public void ScrollingTextureMovesByItsRateAndWrapsWithTheVShiftOnTop()
    {
        GameObject pond = new GameObject("pond");
        MeshRenderer renderer = pond.AddComponent<MeshRenderer>();
        Material shared = new Material((Shader)null);
        renderer.sharedMaterial = shared;
        uvAnimation anim = pond.AddComponent<uvAnimation>();
        anim.uvAnimationRate = new Vector2(0.4f, 0f);
        anim.TextureVDelta = 0.25f;

        // Three one-second ticks at a rate of 0.4 add 1.2 to U.
        for (int i = 0; i < 3; i++)
            EngineLoop.Tick(1f);

        // 1.2 wraps to 0.2; the V shift is added after the wrap
        Assert.Equal(0.2f, shared.mainTextureOffset.x, 3);
        Assert.Equal(0.25f, shared.mainTextureOffset.y, 3);

        // a copy (isShared off) scrolls its own material, not the shared one
        anim.isShared = false;
        EngineLoop.Tick(1f);
        Assert.Equal(0.2f, shared.mainTextureOffset.x, 3);
        // The instance material starts from the shared offset of 0.2, and one more tick adds 0.4,
        // which gives 0.6.
        Assert.Equal(0.6f, renderer.material.mainTextureOffset.x, 3);
    }

    [Fact]
    public void CutShortLevelUpCounterShowsTheFullGainAndStops()
    {
        GameObject lb = new GameObject("expGain");
        UILabel label = lb.AddComponent<UILabel>();
        TweenCounter counter = lb.AddComponent<TweenCounter>();
        counter.from = 0;
        counter.to = 350;
        counter.duration = 2f;
        TogglePlayTween toggle = lb.AddComponent<TogglePlayTween>();

        counter.PlayForward();
        EngineLoop.Tick(0.5f);
        Assert.NotEqual("350", label.text);

        // Stop(true) jumps the counter to its end value of 350 and disables it, so the later tick
        // leaves the label unchanged.
        toggle.Stop(true);
        Assert.Equal("350", label.text);
        Assert.False(counter.enabled);
        EngineLoop.Tick(0.5f);
        Assert.Equal("350", label.text);
    }

    private static void AssertNear(Vector3 expected, Vector3 actual)
    {
        // The tolerance of 0.01 absorbs floating-point error from the circle's trigonometry.
        Assert.True(Vector3.Distance(expected, actual) < 0.01f, "expected " + expected + " got " + actual);
    }
}
