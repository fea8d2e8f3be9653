/*
 * Group avatar picker for the chat group currently open in SocialController. Each time the panel
 * opens, it lists the atlas sprites that the user icon table marks with 2 and highlights the
 * group's current icon. Clicks on GroupHeadPhotoItem go to ChooseEmoj, which keeps one selected
 * item and its sprite name. UpdateIcon maps that name back to a table id, sends
 * CG_GROUP_CHAT_CHANGE_ICON_PAK with the group guid, then resets the selection and closes.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Games.LogicObj;
using Games;
using Games.Table;

public class GroupCustomHead : MonoBehaviour {

    /// <summary>
    /// Assigned in Awake and cleared in OnDestroy; grid items reach this component only through it.
    /// </summary>
    public static GroupCustomHead Ins;

    [SerializeField] public UIGrid m_SystemIconGrid;

    [SerializeField] public GameObject m_Prefab;

    [SerializeField] public UIAtlas atlas;

    [SerializeField] public GameObject HeadWindow;

    GroupHeadPhotoItem m_goObj;

    ulong m_icon;

    string m_IconName = string.Empty;

    string m_SpriteName = string.Empty;

    /// <summary>
    /// 获取群ID
    /// </summary>
    /// <returns></returns>
    public ulong GetGuid()
    {
        // 0 means no group. It is returned when there is no controller, no current chat, or a zero
        // target guid.
        if (SocialController.Instance() != null && SocialController.Instance().CurChatHistory != null)
        {
            ulong cachedid = SocialController.Instance().CurChatHistory.m_TargetGuid;
            if (cachedid != 0)
                return cachedid;
        }
        return 0;
    }

    /// <summary>
    /// 获取群icon
    /// </summary>
    /// <returns></returns>
    public ulong GetIcon()
    {
        if (null == SocialController.Instance() || SocialController.Instance().CurChatHistory == null)
            return 0;

        ulong icon = SocialController.Instance().CurChatHistory.m_TargetIcon;
        return icon;
    }

    /// <summary>
    /// Returns the Icon name of the first table row whose Id equals the group's icon. It returns
    /// null when the table is missing or nothing matches, and empty or null rows are skipped.
    /// </summary>
    public string GetTheGroupHead()
    {
        Dictionary<int, List<Tab_UserIcon>> UserIcons = TableManager.GetUserIcon();
        if (UserIcons == null)
            return null;

        ulong selfIcon = GetIcon();

        foreach (List<Tab_UserIcon> deploy in UserIcons.Values)
        {
            if (deploy.Count <= 0 || deploy[0] == null)
                continue;

            if (deploy[0].Id == (long)selfIcon)
                return deploy[0].Icon;
        }
        return null;
    }

    void Awake()
    {
        Ins = this;
    }
    void OnDestroy()
    {
        Ins = null;
    }

    public void OnOpenHeadPanel()
    {
        HeadWindow.SetActive(true);

        InitEmotion();

        if( SocialController.Instance() != null )
        {
            SocialController.Instance().HideMenuRoot();
        }
    }

    public void OnCloseHeadPanel()
    {

        HeadWindow.SetActive(false);
    }


    public string SpriteName
    {
        get
        {
            return m_SpriteName;
        }
    }

    public bool IsGroupHead(string name)
    {
        Dictionary<int, List<Tab_UserIcon>> UserIcons = TableManager.GetUserIcon();
        if (UserIcons == null)
            return false;

        // Uses the same first-row rule as CustomHead.IsPersonalHead, but with Mark 2.
        foreach (List<Tab_UserIcon> deploy in UserIcons.Values)
        {
            if (deploy[0].Icon == name)
            {
                if (deploy[0].Mark == 2)
                    return true;
            }
        }
        return false;
    }

    public void InitEmotion()
    {
        Utils.CleanGrid(m_SystemIconGrid.gameObject);
        if (atlas == null)
            return;

        string groupIcon = GetTheGroupHead();

        for (int i = 0; i < atlas.spriteList.Count; i++)
        {
            string name = atlas.spriteList[i].name;
            bool bShowFlag = IsGroupHead(name);
            if (!bShowFlag)
                continue;

            GameObject goPhotoObj = AssetManager.InstantiateObjToParent(m_Prefab, m_SystemIconGrid.transform, null);
            if (goPhotoObj == null)
                continue;

            GroupHeadPhotoItem sphotoItem = goPhotoObj.GetComponent<GroupHeadPhotoItem>();
            if (sphotoItem == null)
                continue;

            // Only the sprite matching the group's current icon starts selected and becomes
            // m_goObj, so a later ChooseEmoj can clear its highlight.
            bool bChoose = groupIcon == name ? true : false;

            sphotoItem.Init(name, bChoose);

            if (bChoose == true)
            {
                m_goObj = sphotoItem;
            }
        }

        // Makes the grid lay out the items just added.
        m_SystemIconGrid.repositionNow = true;
    }

    /// <summary>
    /// 更新选中图片
    /// </summary>
    public void ChooseEmoj(GroupHeadPhotoItem item)
    {
        // The previous highlight is cleared first. With a null item the method stops there, and
        // m_goObj keeps the now unhighlighted item.
        if(m_goObj != null)
        {
            m_goObj.UpdateChoose(false);
        }

        if(item == null)
        {
            return;
        }

        item.UpdateChoose(true);

        m_goObj = item;
        // UpdateIcon resolves the id from m_IconName, and only this method sets it.
        m_IconName = item.GetIconName();
    }

    public void UpdateIcon()
    {
        if (m_goObj == null)
        {
            Utils.CenterNotice(StrDictionary.GetDicByID(5797), false);
            return;
        }

        //通过名字获取Id
        Dictionary<int, List<Tab_UserIcon>> UserIcons = TableManager.GetUserIcon();
        foreach (List<Tab_UserIcon> deploy in UserIcons.Values)
        {
            if (deploy == null || deploy.Count < 1)
                continue;
            
            if (deploy[0].Icon == m_IconName)
            {             
                m_icon = (ulong)deploy[0].Id;                
                break;
            }
        }

        // m_icon stays 0 when no table Icon equals m_IconName; notice 5798 is then shown instead
        // of sending.
        if (m_icon == 0)
        {
            Utils.CenterNotice(StrDictionary.GetDicByID(5798), false);
            return;
        }

        CG_GROUP_CHAT_CHANGE_ICON_PAK pak = new CG_GROUP_CHAT_CHANGE_ICON_PAK();
        pak.data.icon = m_icon;

        // Without a group guid the method returns without sending and without clearing the
        // selection, so the panel stays open.
        if( GetGuid() == 0 )
            return;

        pak.data.groupguid = GetGuid();

        pak.SendPacket();

        // Clearing the selection and the resolved id after sending lets the next open start fresh.
        m_goObj.UpdateChoose(false);
        m_goObj = null;
        m_icon = 0;
        m_IconName = string.Empty;
        OnCloseHeadPanel();
    }
}
