/*
 * Shows one teammate's name, level, ready flag, head frame and portrait from a team-member packet,
 * and hides itself when given null. The stored member is reused when the head is clicked, to open
 * the head menu with that player's details and with platform data copied from the same packet.
 */
using Games.GlobeDefine;
using UnityEngine;
using Games.Table;

public class TeamMateMember : MonoBehaviour
{
    public UILabel My_Name;
    public UILabel My_Lv;
    public UISprite My_Icon;
    public UITexture My_Texture;
    public UISprite My_HeadFrame;
    public GameObject IsRead;

    private ProtobufPacket._TEAMMEMBER m_TeamMemberInfo;

    public void Init(ProtobufPacket._TEAMMEMBER member)
    {
        m_TeamMemberInfo = member;

        if (null == member)
        {
            this.gameObject.SetActive(false);
            return;
        }
        this.gameObject.SetActive(true);
        this.My_Name.text = member.name;
        this.My_Lv.text = member.level.ToString();
        IsRead.SetActive(member.isReady);
        HeadFrameHandler.UpdateHeadFrameUI(this.My_HeadFrame, member.headframe);
        LoadTextureController.LoadTexture(member.head, LoadTextureController.BucketType.Head, this.My_Texture, this.My_Icon, OnLoadIconFinish, LoadTextureController.LoadImageStyle.LITTLE);
    }

    /// <summary>
    /// Called when the texture load finishes. The sprite icon stays visible only as a fallback when
    /// the load failed. The checks skip the work if this component or its texture was destroyed
    /// before the load ended.
    /// </summary>
    void OnLoadIconFinish(bool bSucc, string textureName)
    {
        if (this == null)
        {
            return;
        }
        if (this.My_Texture == null)
        {
            return;
        }
        this.My_Icon.gameObject.SetActive(!bSucc);
    }

    /// <summary>
    /// Returns null when no member is set. Otherwise it copies three platform fields from the
    /// stored member into a new object for the head menu.
    /// </summary>
    ProtobufPacket._MsdkPlatData GetMsdkPlatData()
    {
        if(m_TeamMemberInfo == null)
        {
            return null;
        }
        ProtobufPacket._MsdkPlatData data = new ProtobufPacket._MsdkPlatData();
        data.platId = m_TeamMemberInfo.platid;
        data.isTodayLoginFromGameCenter = m_TeamMemberInfo.TodayMSDKLoginPlat;
        data._qqSVipEndTime = m_TeamMemberInfo.QQSVipEndTime;

        return data;
    }

    public void OnClickHead() 
    {
        if (m_TeamMemberInfo == null)
        {
            return;
        }
        HeadMenuController.Show(m_TeamMemberInfo.guid, m_TeamMemberInfo.name, m_TeamMemberInfo.head, m_TeamMemberInfo.level,
            m_TeamMemberInfo.headframe, m_TeamMemberInfo.guild, m_TeamMemberInfo.guildName, false, GetMsdkPlatData());
    }
}
