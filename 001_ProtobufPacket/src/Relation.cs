/*
 * Holds one other player's data, copied field by field from a _DBRelation message by Init, with
 * public fields so JsonUtility can write and read it. The guid starts at ulong.MaxValue until Init
 * or the Guid setter fills it, and IsValid compares it with GlobeVar.INVALID_GUID.
 * CanGetfavoriteAward checks the favorite award table against favoriteNum and the award ids
 * already taken.
 */
using System;
using System.Collections.Generic;
using Games.Table;
using ProtobufPacket;
using Games;

/// <summary>
/// Another player the player knows (friend, recent contact, stranger, group member), from the
/// _DBRelation message. Public fields, so JsonUtility can keep recent contacts on disk.
/// </summary>
[Serializable]
public class Relation
{
    public ulong m_Guid = ulong.MaxValue;
    public ulong m_Icon = 0;
    public int m_nLevel = 0;
    public string Name = string.Empty;
    public int HeadFrame = -1;
    public ulong Guild = ulong.MaxValue;
    public string GuildName = string.Empty;
    /// <summary>
    /// Init leaves State alone: RelationList sets the online flag from the state lists of the
    /// messages.
    /// </summary>
    public bool State = false;
    public long AddTime = 0;
    public long OfflineTime = 0;
    public int favoriteNum = 0;
    /// <summary>
    /// Ids of the Tab_FriendFavoriteAward tiers already taken; CanGetfavoriteAward skips a tier
    /// whose id is here.
    /// </summary>
    public List<int> favoriteAward = new List<int>();
    public int selfCard = -1;
    public int theCard = -1;
    public int selfCardIndex = -1;
    public int supperzzleAward = -1;
    public int relationship = 0;
    public int relationshipTime = 0;
    public int reqRelationshipTime = 0;

    public ulong Guid { get { return m_Guid; } set { m_Guid = value; } }
    public ulong Icon { get { return m_Icon; } set { m_Icon = value; } }
    public int Level { get { return m_nLevel; } set { m_nLevel = value; } }

    /// <summary>
    /// The relation names a player (its guid was filled in).
    /// </summary>
    public bool IsValid()
    {
        return m_Guid != Games.GlobeDefine.GlobeVar.INVALID_GUID;
    }

    public string IconStr
    {
        get { return Games.Utils.GetIconStrByID(m_Icon); }
    }

    /// <summary>
    /// A favorite award tier is reached (favoriteNum at or above its Num) and not yet taken.
    /// </summary>
    public bool CanGetfavoriteAward
    {
        get
        {
            foreach (KeyValuePair<int, List<Tab_FriendFavoriteAward>> pair in TableManager.GetFriendFavoriteAward())
            {
                if (pair.Value == null)
                {
                    continue;
                }
                foreach (Tab_FriendFavoriteAward award in pair.Value)
                {
                    // Example: favoriteNum 30 and a tier with Num 20 whose id is not in
                    // favoriteAward gives true at once. A tier with Num 40, or one already taken,
                    // is passed over.
                    if (award != null && favoriteNum >= award.Num && !favoriteAward.Contains(award.Id))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }

    public void Init(_DBRelation info)
    {
        // A null message leaves every field as it was.
        if (info == null)
        {
            return;
        }
        m_Guid = info.guid;
        AddTime = info.time;
        m_Icon = info.icon;
        m_nLevel = info.level;
        Name = info.name;
        HeadFrame = info.headframe;
        Guild = info.guild;
        GuildName = info.guildName;
        OfflineTime = info.offlineTime;
        favoriteNum = info.favoriteNum;
        // The list is cleared before the copy because RelationList calls Init again on a relation
        // it already holds, and appending would repeat ids.
        favoriteAward.Clear();
        favoriteAward.AddRange(info.favoriteAward);
        selfCard = info.selfCard;
        theCard = info.theCard;
        selfCardIndex = info.selfCardIndex;
        supperzzleAward = info.supperzzleAward;
        relationship = info.relationship;
        relationshipTime = info.relationshipTime;
        reqRelationshipTime = info.reqChangeRelationshipTime;
    }
}
