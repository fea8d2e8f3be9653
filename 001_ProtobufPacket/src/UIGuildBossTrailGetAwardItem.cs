/*
 * One award row. Its title is the name of the role from roleBaseAtrrId, its slots show the drop
 * preview items with their counts, and its button claims this single award.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;
using Games.Table;
using Games.GlobeDefine;


public class UIGuildBossTrailGetAwardItem : MonoBehaviour {
    // 第几个
    public UILabel m_Title;
    //奖励Tips个数，暂定3个
    public DropPreviewItem[] m_uiDropItemArray;

    private _GuildBossTrailAwardLevel m_data;

    public void SetData(_GuildBossTrailAwardLevel data)
    {
        m_data = data;
        if (m_data == null)
        {
            return;
        }
        Tab_RoleBaseAttr _data = TableManager.GetRoleBaseAttrByID(data.roleBaseAtrrId, 0);
        if (_data == null)
        {
            return;
        }
        m_Title.text = _data.Name;
        UpdatePreViewDrop();
    }

    void UpdatePreViewDrop()
    {
        if (m_data == null)
        {
            return;
        }
        Tab_DropPreview _data = TableManager.GetDropPreviewByID(m_data.preViewDropId, 0);
        if (_data == null)
        {
            return;
        }
        int dropCount = _data.getDropPreviewCount();
        int dropNumCount = _data.getDropPreviewNumCount();
        // The id and count columns must be the same length to stay paired; otherwise the slots are
        // left as they were.
        if(dropCount != dropNumCount)
        {
            return;
        }
        List<int> dropIdList = new List<int>();
        List<int> numlist = new List<int>();

        for (int i=0; i< dropCount; ++i)
        {
            int dropId = _data.GetDropPreviewbyIndex(i);
            // A -1 id is skipped together with its count, so both lists stay aligned; for example,
            // ids [101, -1, 205] with counts [1, 0, 3] give [101, 205] and [1, 3].
            if (dropId == -1)
            {
                continue;
            }
            dropIdList.Add(dropId);
            int num = _data.GetDropPreviewNumbyIndex(i);
            numlist.Add(num);
        }
        // Slots fill in order and the rest are hidden, so three slots with two drops hide the
        // third.
        for (int i = 0; i < m_uiDropItemArray.Length; ++i)
        {
            if (i >= dropIdList.Count)
            {
                m_uiDropItemArray[i].SetActive(false);
            }
            else
            {
                m_uiDropItemArray[i].SetActive(true);
                m_uiDropItemArray[i].Refresh(dropIdList[i], numlist[i], false);
            }
        }
    }


    // 领取奖励
    public void OnGetAwardClick()
    {
        if(m_data == null)
        {
            return;
        }
        // 已经领取
        if(m_data.IsAccept)
        {
            return;
        }
        // Same gate as the claim-all button: without isTdguildBossTrailBattle, a notice is shown
        // and nothing is sent.
        if (!GameManager.PlayerDataPool.isTdguildBossTrailBattle)
        {
            Games.Utils.CenterNotice(11911);
            return;
        }
        CG_REQ_GUILDBOSSTRAILAWARD_PAK pak = new CG_REQ_GUILDBOSSTRAILAWARD_PAK();
        pak.data.level = m_data.level;
        pak.data.season = m_data.season;
        pak.SendPacket();
    }
}
