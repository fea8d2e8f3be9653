/*
 * Holds client-side data for a guild card-piece exchange: the request itself, the list of give or
 * receive records attached to it, and user display info. Each GuildCardPieceExchangeInfo record
 * can be built field by field from a _DBPieceDonateTransition and is collected in infos. The two
 * computed properties read that list to tell whether the request is filled and whether the
 * logged-in user has a record in it.
 */
using System;
using System.Collections.Generic;

[Serializable]
public class GuildCardPieceExchangeUser
{
    public ulong guid;
    public string name;
    public int lv;
    public ulong icon;
    public int headframe;
    public ProtobufPacket._MsdkPlatData MsdkPlatData;
}

[Serializable]
public class GuildCardPieceExchange
{
    public ulong guid;
    public int requestCount;
    public int pieceId;
    public ulong time;
    public List<GuildCardPieceExchangeInfo> infos;
    public int year;//根据年份和天数，可以判断记录是否是当天的
    public int day;

    /// <summary>
    /// True only when infos exists, requestCount is positive and the record count equals it. With
    /// requestCount 3 and three records it is true; a requestCount of 0 always gives false.
    /// </summary>
    public bool isFull
    {
        get
        {
            return infos != null 
                    && requestCount > 0
                    && infos.Count == requestCount;
        }
    }

    /// <summary>
    /// Scans every record for the logged-in user's guid, whatever its get flag says. Returns false
    /// when there are no records or no user is logged in.
    /// </summary>
    public bool isHaveMyDonation
    {
        get
        {
            if (infos == null || LoginData.user == null)
            {
                return false;
            }

            foreach (var item in infos)
            {
                if (item.guid == LoginData.user.guid)
                {
                    return true;
                }
            }

            return false;
        }
    }
}

[Serializable]
public class GuildCardPieceExchangeInfo
{
     public ulong guid;//玩家guid
     public ulong time;//消息发布时间
     public bool get;  //判断是捐赠者还是申请者，为true表示获取者
     public string name;//捐赠者的名字
     public int level;//捐赠者的等级
     public ulong icon;//捐赠者头像索引
     public int headframe;//玩家头像外框
     public ulong guild;//玩家工会
     public string guildName;//玩家工会的名字
     public ProtobufPacket._MsdkPlatData msdkPlatData;

     public GuildCardPieceExchangeInfo() { }

     public GuildCardPieceExchangeInfo (ProtobufPacket._DBPieceDonateTransition transition)
     {
        this.guid = transition.guid;
        this.icon = transition.icon;
        this.level = transition.Level;
        this.name = transition.Name;
        this.get = transition.GetDonate;
        this.time = transition.time;
        this.headframe = transition.HeadFrame;
        this.guild = transition.guild;
        this.guildName = transition.guildName;
        this.msdkPlatData = transition.msdkPlatData;
     }
}
