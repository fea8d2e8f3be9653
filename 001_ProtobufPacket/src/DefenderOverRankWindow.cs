/*
 * Shows the final ranking after the activity ends: the sorted member list is read once at Start
 * and fed to a wrap list, and the local player's row is found by guid and shown separately.
 * Closing this window also leaves the activity by sending the leave packet and returning to the
 * guild room scene, as the HUD's close button does.
 */
using System.Collections.Generic;
using UnityEngine;
using ProtobufPacket;

public class DefenderOverRankWindow : MonoBehaviour
{
    public ListWrapController m_RankListWrap = null;
    public DefenderOverRankItem m_MineItem = null;

    private List<_DefenderRoomMember> m_MemberList = new List<_DefenderRoomMember>();

    void Start()
    {
        m_MemberList.Clear();
        m_MemberList.AddRange(GameManager.PlayerDataPool.DefenderRoomInfo.GetSortMemberList());

        m_RankListWrap.InitList(m_MemberList.Count, OnUpdateRankItem, true);

        if (LoginData.user != null)
        {
            for (int i = 0; i < m_MemberList.Count; ++i)
            {
                if (m_MemberList[i] == null)
                    continue;

                if (m_MemberList[i].Guid == LoginData.user.guid)
                {
                    m_MineItem.Init(m_MemberList[i], i);
                }
            }
        }
    }

    void OnDestroy()
    {
        m_MemberList.Clear();
    }

    private void OnUpdateRankItem(GameObject item, int index)
    {
        if (item == null)
            return;

        // Indexes outside the list are ignored.
        if (index < 0 || index >= m_MemberList.Count)
            return;

        DefenderOverRankItem bagItem = item.GetComponent<DefenderOverRankItem>();

        if (bagItem == null)
            return;

        bagItem.Init(m_MemberList[index], index);
    }

    public void OnCloseClick()
    {
        // The window is closed before the leave packet and the scene change.
        UIManager.CloseUI(UIInfo.DefenderOverRank, false);

        CG_DEFENDER_LEAVE_PAK packet = new CG_DEFENDER_LEAVE_PAK();
        packet.SendPacket();

        GameManager.EnterGuildRoomScene();
    }
}
