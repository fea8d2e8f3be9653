/*
 * One saved offline defence team row in the team preview list. Init fills up to
 * DefenceTeamList.Length card slots from the team's guids and marks the row as chosen when its
 * index is in the preview controller's selection set. It also switches between the select and use
 * controls based on the controller's TeanListCanSelect flag. Clicks go to the static
 * StarOfflineTeampPeviewController.Instance: select sets the mark from the controller's reply, and
 * use hands over the team data.
 */
using ProtobufPacket;
using Games.Table;
using UnityEngine;


public class OnHookTeamItem : MonoBehaviour
{
    public UILabel Index;
    public GameObject Grid;
    public GameObject Button;

    public GameObject Choose;
    public GameObject Choose_On;
    public SoulStarCS_DefenceTeamItem[] DefenceTeamList = null;
    int _index;
    private _DBSoulStarOfflineteam _data;

    public void Init(_DBSoulStarOfflineteam data, int index)
    {
        // The index and data are stored even when data is null, so later clicks still carry them;
        // a null team or card bag hides the row.
        _index = index;
        _data = data;
        if (data == null || GameManager.PlayerDataPool.PlayerCardBag == null)
        {
            gameObject.SetActive(false);
            return;
        }

        gameObject.SetActive(true);
        // Choose_On is left unchanged when no controller or selection set exists.
        if (null != StarOfflineTeampPeviewController.Instance && null != StarOfflineTeampPeviewController.Instance.OnHookTeamItemSelectIndex)
        {
            Choose_On.SetActive(StarOfflineTeampPeviewController.Instance.OnHookTeamItemSelectIndex.Contains(_index));
        }
        for (int i = 0; i < DefenceTeamList.Length; i++)
        {
            SoulStarCS_DefenceTeamItem item = DefenceTeamList[i];
            if (null != item)
            {
                // Slots past the team's guid count get a null card, so 2 guids and 3 slots leave
                // the last slot empty.
                if (i < data.guid.Count)
                {
                    item.Init(GameManager.PlayerDataPool.PlayerCardBag.GetCard(data.guid[i], true),
                        SoulStarCS_DefenceTeamItem.ItemType.TeamListUi);
                }
                else
                {
                    item.Init(null, SoulStarCS_DefenceTeamItem.ItemType.TeamListUi);
                }
            }
            
        }
        if (null != StarOfflineTeampPeviewController.Instance && StarOfflineTeampPeviewController.Instance.TeanListCanSelect)
        {
            ShowSelectButton();
        }
        else
        {
            HideSelectButton();
        }
        // The shown number is one-based: index 0 displays 1.
        Index.text = (index + 1).ToString();
    }

    public void OnClickSelect()
    {
        if (null != StarOfflineTeampPeviewController.Instance)
        {
            // The controller decides the new state, and its return value becomes the checkmark.
            Choose_On.SetActive(StarOfflineTeampPeviewController.Instance.HandleOnClickSelectOnHookTeamItem(_index));
        }
    }

    public void OnClickUse()
    {
        if (null != StarOfflineTeampPeviewController.Instance)
        {
            StarOfflineTeampPeviewController.Instance.HandleOnClickOnHookTeamItem(_data);    
        }

    }
    /// <summary>
    /// 显示“选择”按钮
    /// </summary>
    public void ShowSelectButton()
    {
        Button.SetActive(false);
        Choose.SetActive(!Button.activeSelf);
    }

    /// <summary>
    /// 隐藏“选择”按钮
    /// </summary>
    public void HideSelectButton()
    {
        Button.SetActive(true);
        Choose.SetActive(!Button.activeSelf);
    }

    /// <summary>
    /// 返回选择状态
    /// </summary>
    /// <returns></returns>
    public bool IsBeChosen()
    {
        return Choose_On.activeSelf;
    }
}
