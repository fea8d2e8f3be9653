/*
 * Records hidden UI panels in a list used as a stack and restores the most recent one when a panel
 * marked for pop closes. PushToStack notifies the object with OnPushStack, hides it and records
 * its path data. RestoreUIFromStack pops entries until one resolves through UIManager to a live
 * object, then reactivates it and sends OnRestoreStack. One name set decides in OnUIClose whether
 * a close triggers a restore; the other is only queried through IsEnterStack.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIStack
{
    public enum StackType
    {
        None,
        PushAndPop,
        PopOnly
    }
    private List<UIPathData> m_UIStack = new List<UIPathData>();
    private HashSet<string> m_EnterStackUISet = new HashSet<string>();
    private HashSet<string> m_PopStackUISet = new HashSet<string>();

    public UIStack()
    {

    }

    /// <summary>
    /// Sends OnPushStack before hiding the object, then records its path data as the new top.
    /// </summary>
    public void PushToStack(GameObject ui, UIPathData pathData)
    {
        ui.SendMessage("OnPushStack", SendMessageOptions.DontRequireReceiver);
        ui.SetActive(false);
        m_UIStack.Add(pathData);
    }

    public UIPathData PopStackUI()
    {
        int stackTopIndex = m_UIStack.Count - 1;
        if (stackTopIndex < 0)
        {
            return null;
        }
        UIPathData pathData = m_UIStack[stackTopIndex];
        m_UIStack.RemoveAt(stackTopIndex);
        return pathData;
    }

    public UIPathData PeekStackUI()
    {
        int stackTopIndex = m_UIStack.Count - 1;
        if (stackTopIndex < 0)
        {
            return null;
        }
        return m_UIStack[stackTopIndex];
    }

    /// <summary>
    /// Pops entries until one resolves through its UI layer to an existing object; entries with no
    /// layer or object are discarded for good. Returns false when UIManager is missing or the stack
    /// runs out.
    /// </summary>
    public bool RestoreUIFromStack()
    {
        if (UIManager.Instance() == null)
        {
            return false;
        }

        while (true)
        {
            UIPathData pathData = PopStackUI();
            if (null == pathData)
            {
                return false;
            }
            UIManager.UILayer uiLayer = UIManager.Instance().GetUILayer(pathData.uiType);
            if (null == uiLayer)
            {
                continue;
            }
            GameObject ui = uiLayer.GetUI(pathData.path);
            if (null != ui)
            {
                ui.SetActive(true);
                ui.SendMessage("OnRestoreStack", SendMessageOptions.DontRequireReceiver);
                return true;
            }
        }
    }

    public bool OnUIClose(UIPathData pathData)
    {
        // List.Remove drops only the first match per call, so the loop repeats until every entry
        // for this path data is gone.
        while (m_UIStack.Remove(pathData)) {}
        // A restore happens only for panels added to the pop set through SetUIPopStack.
        if (!IsWillPopStack(pathData))
        {
            return false;
        }
        return RestoreUIFromStack();
    }

    public void ClearStack()
    {
        m_EnterStackUISet.Clear();
        m_PopStackUISet.Clear();
        while (m_UIStack.Count > 0)
        {
            m_UIStack.RemoveAt(m_UIStack.Count - 1);
        }
        m_UIStack.Clear();
    }

    public bool Contains(string uiName)
    {
        foreach (UIPathData pathData in m_UIStack)
        {
            if (pathData.path == uiName)
            {
                return true;
            }
        }
        return false;
    }

    public bool IsWillPopStack(UIPathData pathData)
    {
        if (m_PopStackUISet.Contains(pathData.path))
        {
            return true;
        }
        return false;
    }

    public void SetUIEnterStack(string uiName, bool flag)
    {
        if (flag)
        {
            m_EnterStackUISet.Add(uiName);
        }
        else
        {
            m_EnterStackUISet.Remove(uiName);
        }
    }

    public void SetUIPopStack(string uiName, bool flag)
    {
        if (flag)
        {
            m_PopStackUISet.Add(uiName);
        }
        else
        {
            m_PopStackUISet.Remove(uiName);
        }
    }

    public bool IsEnterStack(string uiName)
    {
        return m_EnterStackUISet.Contains(uiName);
    }
}
