using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[Collection("EngineLoop")]
public class UiTests
{
    // A vertical list 300 high with rows 100 high; the content holds one item as the template.
    static ListWrapController MakeList(out UIScrollView scrollView, out Transform content)
    {
        EngineLoop.Reset();
        GameObject root = new GameObject("List");
        UIPanel panel = root.AddComponent<UIPanel>();
        panel.baseClipRegion = new Vector4(0, 0, 200, 300);
        scrollView = root.AddComponent<UIScrollView>();
        scrollView.movement = UIScrollView.Movement.Vertical;
        GameObject contentObj = new GameObject("Content");
        contentObj.transform.SetParent(root.transform);
        ListWrapContent wrap = contentObj.AddComponent<ListWrapContent>();
        wrap.itemSize = 200;
        wrap.itemHeight = 100;
        new GameObject("Item").transform.SetParent(contentObj.transform);
        content = contentObj.transform;
        ListWrapController list = root.AddComponent<ListWrapController>();
        list.m_UIScrollView = scrollView;
        list.m_WrapContent = wrap;
        return list;
    }

    [Fact]
    public void ListFillsScrollsAndRecyclesItsItems()
    {
        UIScrollView scrollView;
        Transform content;
        ListWrapController list = MakeList(out scrollView, out content);
        List<KeyValuePair<GameObject, int>> calls = new List<KeyValuePair<GameObject, int>>();

        list.InitList(20, (item, index) => calls.Add(new KeyValuePair<GameObject, int>(item, index)));

        // Three rows in view and one coming in: four items for twenty entries.
        Assert.Equal(4, content.childCount);
        Assert.Equal(new[] { 0, 1, 2, 3 }, calls.Select(c => c.Value));
        GameObject firstItem = calls[0].Key;
        calls.Clear();

        // Two and a half rows down: rows 2 and 3 stay, the items of rows 0 and 1 come back as 4 and 5.
        scrollView.MoveRelative(new Vector3(0, 250, 0));
        EngineLoop.Tick();

        Assert.Equal(new[] { 4, 5 }, calls.Select(c => c.Value));
        Assert.Same(firstItem, calls[0].Key);
        Assert.Equal(-400f, firstItem.transform.localPosition.y);
        Assert.Equal(4, content.childCount);
    }

    [Fact]
    public void ListShrinkingHidesItemsPastTheCountWithoutCallingBack()
    {
        UIScrollView scrollView;
        Transform content;
        ListWrapController list = MakeList(out scrollView, out content);
        List<int> calls = new List<int>();
        list.InitList(20, (item, index) => calls.Add(index));
        scrollView.MoveRelative(new Vector3(0, 250, 0));
        EngineLoop.Tick();
        calls.Clear();

        // Five entries: the view can start no further than row 1, so only row 1 is new.
        list.UpdateItemCount(5);
        Assert.Equal(new[] { 1 }, calls);
        calls.Clear();

        // Two entries: back at the start, row 0 is new and rows 2 and 3 are hidden.
        list.UpdateItemCount(2);
        Assert.Equal(new[] { 0 }, calls);
        Assert.Equal(2, Enumerable.Range(0, content.childCount).Count(i => content.GetChild(i).gameObject.activeSelf));
    }

    [Fact]
    public void StateGroupShowsOnlyTheChosenState()
    {
        EngineLoop.Reset();
        GameObject root = new GameObject("States");
        GameObject on = new GameObject("OnLook");
        GameObject off = new GameObject("OffLook");
        StateGroup group = root.AddComponent<StateGroup>();
        group.states = new StateGroup.Group[2];
        group.states[0] = new StateGroup.Group { name = "On", objs = new[] { on } };
        group.states[1] = new StateGroup.Group { name = "Off", objs = new[] { off } };

        group.ChangeState("Off");
        Assert.False(on.activeSelf);
        Assert.True(off.activeSelf);
        Assert.Equal("Off", group.currState.name);

        // An unknown state leaves the group as it is.
        group.ChangeState(5);
        Assert.Equal("Off", group.currState.name);
        group.ChangeState(0);
        Assert.True(on.activeSelf);
        Assert.False(off.activeSelf);
    }

    [Fact]
    public void TabSwitchesAndFiresOncePerChange()
    {
        EngineLoop.Reset();
        GameObject bar = new GameObject("Tabs");
        TabButton[] tabs = new TabButton[3];
        string[] names = { "A", "B", "C" };
        for (int i = 0; i < names.Length; i++)
        {
            GameObject tabObj = new GameObject(names[i]);
            tabObj.transform.SetParent(bar.transform);
            tabs[i] = tabObj.AddComponent<TabButton>();
            tabs[i].m_HighLight = new GameObject(names[i] + "HighLight");
        }
        TabController controller = bar.AddComponent<TabController>();
        List<string> changes = new List<string>();
        controller.delTabChanged = tab => changes.Add(tab.name);
        controller.delTabWillChange = tab => tab.name != "C";

        // Start opens the first tab.
        EngineLoop.Tick();
        Assert.Equal(new[] { "A" }, changes);

        tabs[1].OnTabClick();
        Assert.Equal(new[] { "A", "B" }, changes);
        Assert.Same(tabs[1], controller.GetHighlightTab());
        Assert.False(tabs[0].m_HighLight.activeSelf);
        Assert.True(tabs[1].m_HighLight.activeSelf);

        // A click on the open tab, a tab the will-change handler refuses and a disabled tab change nothing.
        tabs[1].OnTabClick();
        controller.ChangeTab("C");
        bool disabledClicked = false;
        tabs[0].delOnDisableClick = () => disabledClicked = true;
        controller.SetTabDisabled(0, true);
        tabs[0].OnTabClick();
        Assert.True(disabledClicked);
        Assert.Equal(new[] { "A", "B" }, changes);
        Assert.Same(tabs[1], controller.GetHighlightTab());
    }
}
