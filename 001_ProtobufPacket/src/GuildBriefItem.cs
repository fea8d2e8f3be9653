/*
 * Fills one row of the guild list from a guild brief and handles its two clicks. Init writes the
 * name, province, member count as current/max (for example 25/50), owner, core level icon and user
 * icon. It then labels the button according to whether the player has already applied. OnItemClick
 * asks the GuildScene to trace the guild, and OnApplyClick sends an apply or cancel request.
 */
using UnityEngine;
using System;
using ProtobufPacket;
using Games;

public class GuildBriefItem : MonoBehaviour
{
    public UILabel m_GuildName;
    public UILabel m_GuildProvince;
    public UILabel m_GuildMember;
    public UISprite m_Icon;
    public UILabel m_Owner;
    public UILabel m_ButtonLabel;
    public UISprite m_coreLevelIcon;

    private ProtobufPacket._GuildBrief m_Data;
    private int m_Index;

    private Guild GetGuild()
    {
        return null != GameManager.PlayerDataPool ? GameManager.PlayerDataPool.GuildData : null;
    }

    public void Init(_GuildBrief brief, int index, bool select)
    {
        if (null == brief)
        {
            return;
        }

        m_Data = brief;
        m_Index = index;

        m_GuildName.text = brief.Name;
        m_GuildProvince.text = brief.Location.Province;
        m_GuildMember.text = string.Format("{0}/{1}", brief.MemberCount, brief.MaxMemberCount);
        m_Owner.text = brief.OwnerName;
        
        m_coreLevelIcon.spriteName = GuildCore.GetGuildCenterCoreLevelIconByLevel(brief.CenterCoreLevel);

        Games.Table.Tab_UserIcon iconTable = Games.Table.TableManager.GetUserIconByID((int)brief.Icon, 0);
        if (null != iconTable)
            m_Icon.spriteName = iconTable.Icon;

        // Without guild data the button label is left as it was, although the other fields are
        // already written.
        Guild guild = GetGuild();
        if (null == guild)
        {
            return;
        }

        // The label reflects IsApply only as it was when Init ran; clicks in this row do not
        // update it.
        if (guild.IsApply(m_Data.Guid))
        {
            m_ButtonLabel.text = StrDictionary.GetDicByID(9140);//"取消申请";
        }
        else
        {
            m_ButtonLabel.text = StrDictionary.GetDicByID(9139);//"申请加入";
        }
    }

    public void OnItemClick()
    {
        Guild guild = GetGuild();
        if (null == guild)
        {
            return;
        }

        if (null != m_Data)
        {
            GuildScene guildScene = GameManager.CurScene as GuildScene;
            if (guildScene != null)
            {
                guildScene.TraceGuild(m_Data.Guid);
            }
        }
    }

    public void OnApplyClick()
    {
        Guild guild = GetGuild();
        if (null == guild)
        {
            return;
        }

        if (null != m_Data)
        {
            // Uses the live IsApply state at click time, so a stale label does not change which
            // request is sent.
            if (guild.IsApply(m_Data.Guid))
                Guild.SendReqApplyCancel(m_Data.Guid);
            else
                Guild.SendReqApply(m_Data.Guid);
        }
    }
}
