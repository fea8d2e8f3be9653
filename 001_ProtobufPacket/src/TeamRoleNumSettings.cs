/*
 * Lets the player give each team slot a role and keeps a count for each role. A TeamRoleNumItem
 * shows role 0 with the player's portrait and roles 1 and 2 with their own marker objects, and it
 * reports clicks through its onClickItem delegate. Clicking a slot moves the shared choose popup
 * under that slot and fills its two choice items with the two roles the slot lacks. Picking one
 * changes the slot's role, and ReCalc then rebuilds the static roleNums counts and the per-slot
 * roleIndexDict list; both persist between openings unless Clear runs. At least one slot must keep
 * role 0.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TeamRoleNumItem : MonoBehaviour
{
    public UISprite icon;
    public UITexture iconTex;
    public GameObject member1;
    public GameObject member2;
    public Transform chooseParent;
    public OnClickItem onClickItem;
    public int roleIndex { get; set; }

    /// <summary>
    /// Sets the role, then redraws. A role other than 0, 1 or 2 changes nothing visible.
    /// </summary>
    public void Refresh(int index)
    {
        roleIndex = index;
        Refresh();
    }

    public void Refresh()
    {
        // Role 0 hands the portrait to the texture loader, which picks between texture and sprite.
        // Roles 1 and 2 hide both and show their own marker.
        if(roleIndex == 0)
        {
            LoadTextureController.LoadTexture(GameManager.PlayerDataPool.Icon, LoadTextureController.BucketType.Head, iconTex, icon, null, LoadTextureController.LoadImageStyle.MEDIUM);
            member1.gameObject.SetActive(false);
            member2.gameObject.SetActive(false);
        }
        else if(roleIndex == 1)
        {
            icon.gameObject.SetActive(false);
            iconTex.gameObject.SetActive(false);
            member1.gameObject.SetActive(true);
            member2.gameObject.SetActive(false);
        }
        else if (roleIndex == 2)
        {
            icon.gameObject.SetActive(false);
            iconTex.gameObject.SetActive(false);
            member1.gameObject.SetActive(false);
            member2.gameObject.SetActive(true);
        }
    }

    public void OnClick()
    {
        if (onClickItem != null)
        {
            onClickItem(this);
        }
    }

    public delegate void OnClickItem(TeamRoleNumItem item);
}

public class TeamRoleNumSettings : MonoBehaviour
{
    /// <summary>
    /// Counts per role, in the order 0, 1, 2, rebuilt by ReCalc. It is null until the first ReCalc
    /// and again after Clear.
    /// </summary>
    public static List<int> roleNums = null;
    /// <summary>
    /// The role of each slot, in the order of items. Refresh restores the slots from this list, so
    /// a reopened window keeps the last choice.
    /// </summary>
    static List<int> roleIndexDict = new List<int>();

    public GameObject tipsNoRole;
    public UILabel roleNum0;
    public UILabel roleNum1;
    public UILabel roleNum2;
    public UITexture leaderTex;
    public UISprite leaderIcon;
    public GameObject chooseRoot;
    public TeamRoleNumItem[] items;
    public TeamRoleNumItem[] chooseItems;
    public GameObject tipsEffect;
    public float tipsEffectFlyTime = 0.3f;

    /// <summary>
    /// Dropping both lists makes the next Refresh put every slot on role 0, and ReCalc then
    /// recreates the lists.
    /// </summary>
    public static void Clear()
    {
        roleNums = null;
        roleIndexDict = null;
    }

    public static TeamRoleNumSettings Ins;
    public void OnEnable()
    {
        Ins = this;
        Refresh();
    }
    public void OnDisable()
    {
        Ins = null;
    }

    public void Refresh()
    {
        LoadTextureController.LoadTexture(GameManager.PlayerDataPool.Icon, LoadTextureController.BucketType.Head, leaderTex, leaderIcon, null, LoadTextureController.LoadImageStyle.MEDIUM);
        int index = 0;
        foreach (var item in items)
        {
            item.onClickItem = OnClickRole;
            // Slots beyond the saved list's length start at role 0, as do all slots after Clear.
            if (roleIndexDict != null && index < roleIndexDict.Count)
            {
                item.Refresh(roleIndexDict[index]);
            }
            else
            {
                item.Refresh(0);
            }

            index++;
        }
        foreach (var item in chooseItems)
        {
            item.onClickItem = OnClickChoose;
        }
        ReCalc();
    }

    TeamRoleNumItem currItem;
    public void OnClickRole(TeamRoleNumItem item)
    {
        currItem = item;
        chooseRoot.transform.SetParent(currItem.chooseParent);
        chooseRoot.transform.localPosition = Vector3.zero;
        chooseRoot.transform.localScale = Vector3.one;
        chooseRoot.SetActive(true);
        TeamRoleNumItem chooseItrem1 = chooseItems[0];
        int roleIndex1;
        // The first choice is role 1 for a role-0 slot and role 0 otherwise. The second is role 1
        // for a role-2 slot and role 2 otherwise. For example, a slot on role 1 is offered roles 0
        // and 2.
        if(currItem.roleIndex == 0)
        {
            roleIndex1 = 1;
        }
        else
        {
            roleIndex1 = 0;
        }
        chooseItrem1.Refresh(roleIndex1);
        TeamRoleNumItem chooseItrem2 = chooseItems[1];
        int roleIndex2;
        if (currItem.roleIndex == 2)
            roleIndex2 = 1;
        else
            roleIndex2 = 2;
        chooseItrem2.Refresh(roleIndex2);
    }
    
    /// <summary>
    /// Expects currItem to have been set by OnClickRole. After every pick the popup is hidden and
    /// currItem is cleared.
    /// </summary>
    public void OnClickChoose(TeamRoleNumItem item)
    {
        currItem.Refresh(item.roleIndex);
        ReCalc();

        // If this pick left no slot on role 0, a message is shown and its callback puts the same
        // slot back to role 0. lastItem holds that slot because currItem is cleared before the
        // callback runs.
        if (roleNums[0] <= 0)
        {
            TeamRoleNumItem lastItem = currItem;
            MessageBoxController.OpenOK(12547, -1,
                () =>
                {
                    lastItem.Refresh(0);
                    ReCalc();
                });//队伍内要保持队长。您至少需要一个队长
        }
        else
        {
            // Stopping a running flight lets a new pick restart the effect from the newly changed
            // slot.
            if (playCor != null)
                StopCoroutine(playCor);
            playCor = StartCoroutine(_Play(item, currItem));
        }
        
        currItem = null;
        chooseRoot.gameObject.SetActive(false);
    }

    Coroutine playCor;
    /// <summary>
    /// Flies the effect from the changed slot to the label of its new role, then hides it 0.1
    /// seconds after the tween's duration ends.
    /// </summary>
    IEnumerator _Play(TeamRoleNumItem item, TeamRoleNumItem startItem)
    {
        tipsEffect.gameObject.SetActive(false);
        tipsEffect.transform.position = startItem.transform.position;
        Transform targetTrans;
        if(item.roleIndex == 0)
        {
            targetTrans = roleNum0.transform;
        }
        else if (item.roleIndex == 1)
        {
            targetTrans = roleNum1.transform;
        }
        else 
        {
            targetTrans = roleNum2.transform;
        }
        TweenPosition.Begin(tipsEffect, tipsEffectFlyTime, targetTrans.position, true).method = UITweener.Method.EaseInOut;
        tipsEffect.gameObject.SetActive(true);
        yield return new WaitForSeconds(tipsEffectFlyTime + 0.1f);
        tipsEffect.gameObject.SetActive(false);
    }

    /// <summary>
    /// 重新计算
    /// </summary>
    public void ReCalc()
    {
        if(roleNums == null)
            roleNums = new List<int>(3);
        if (roleIndexDict == null)
            roleIndexDict = new List<int>();
        roleNums.Clear();
        roleIndexDict.Clear();
        int countMyself = 0;
        int countOther = 0;
        int countAI = 0;
        foreach (var item in items)
        {
            if (item.roleIndex == 0)
            {
                countMyself++;
            }
            if (item.roleIndex == 1)
            {
                countOther++;
            }
            if (item.roleIndex == 2)
            {
                countAI++;
            }

            roleIndexDict.Add(item.roleIndex);
        }
        roleNums.Add(countMyself);
        roleNums.Add(countOther);
        roleNums.Add(countAI);
        roleNum0.text = countMyself.ToString();
        roleNum1.text = countOther.ToString();
        roleNum2.text = countAI.ToString();
        // The hint shows when role 1 or role 2 has no slot.
        tipsNoRole.gameObject.SetActive(countOther == 0 || countAI == 0);

        // When the create-team controller exists, it refreshes its role tips from the new counts.
        if(TeamUniteEntryCreateTeamController.Ins != null)
        {
            TeamUniteEntryCreateTeamController.Ins.RefreshRoleNumTips();
        }
    }

    public void OnClickClose()
    {
        if (roleNums.Count < 0)
        {
            return;
        }
        // Closing is refused while no slot has role 0.
        if (roleNums[0] <= 0)
        {
            MessageBoxController.OpenOK(12547, -1);	//队伍内要保持队长。您至少需要一个队长
            return;
        }
        UIManager.CloseUI(UIInfo.TeamRoleNumSettings);
    }

    /// <summary>
    /// With isClear true, the saved roles are dropped before the window opens. The window's
    /// OnEnable then refreshes with every slot on role 0.
    /// </summary>
    public static void Show(bool isClear = false)
    {
        if (isClear)
            Clear();
        UIManager.ShowUI(UIInfo.TeamRoleNumSettings);
    }
}
