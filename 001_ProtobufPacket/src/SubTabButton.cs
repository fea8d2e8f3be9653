/*
 * Expands or collapses a child button group, swaps the normal and highlight visuals, plays icon
 * tweens and reports the new state to a SubTabController so it can close other tabs and relayout.
 * Open, Toggle and Close all end in Refresh; clicks reach Toggle or Open depending on isToggle.
 */
using UnityEngine;

public class SubTabButton : MonoBehaviour
{
    public GameObject childButtonRoot;
    public GameObject tipsIconTween;
    public TabController tab;
    public SubTabController ctrl;
    public GameObject highLight;
    public GameObject normal;
    /// <summary>
    /// When false, clicks do nothing and the tab changes only when code calls Open, Toggle or
    /// Close.
    /// </summary>
    public bool selfClick = true;
    public bool isToggle = true;

    //点击按钮
    public void OnClick()
    {
        if (selfClick)
        {
            if (isToggle)
            {
                Toggle();
            }
            else
            {
                Open();
            }
        }
    }

    //开关childButtonRoot
    public void Toggle()
    {
        Refresh(!childButtonRoot.activeSelf);
    }

    //打开childButtonRoot
    public void Open(int subIndex=0)
    {
        Refresh(true,subIndex);
    }

    //关闭childButtonRoot
    public void Close()
    {
        Refresh(false);
    }

    private void Refresh(bool isOpen,int subIndex=0)
    {
        childButtonRoot.SetActive(isOpen);
        if (normal != null)
        {
            normal.SetActive(!isOpen);
        }
        if (highLight != null)
        {
            highLight.SetActive(isOpen);
        }
        if (tab != null)
        {
            // Sub-tab switching stays enabled only while the group is open; subIndex defaults to
            // the first sub-tab.
            tab.enabled = childButtonRoot.activeSelf;
            tab.ChangeTab(subIndex);
        }
        PlayTween();

        if (ctrl == null)
        {
            // Found once in the parents and cached; with no controller, the change is not
            // reported.
            ctrl = GetComponentInParent<SubTabController>();
        }
        if (ctrl != null)
        {
            ctrl.OnTabStateChange(this,isOpen);
        }
    }

    //图标变化
    private void PlayTween()
    {
        PlayTween(childButtonRoot.activeSelf);
    }
   

    //图标变化
    private void PlayTween(bool isOpen)
    {
        if (tipsIconTween != null)
        {
            UITweener[] tweens = tipsIconTween.GetComponentsInChildren<UITweener>();
            foreach (UITweener tween in tweens)
            {
                tween.Play(isOpen);
            }
        }
    }
}
