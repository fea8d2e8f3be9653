// Stand-in for the MSDK's result and data classes: plain, they keep the values set.
using System.Collections.Generic;
using System.Text;

namespace Msdk
{
    /// <summary>
    /// These are the TokenRet.type values that GetAccessToken chooses between.
    /// </summary>
    public enum eTokenType
    {
        JOIN_QQ = 1,
        JOIN_WX = 2,
    }

    public enum MsdkShareRetPlat
    {
        eSharePlat_QQ = 1,
        eSharePlat_WechatMoments = 2,
    }

    /// <summary>
    /// One token of a LoginRet; type holds an eTokenType value stored as an int.
    /// </summary>
    public class TokenRet
    {
        public int type;
        public string value = string.Empty;
    }

    public class LoginRet
    {
        /// <summary>
        /// Defaults to -1, the same as CallbackRet.flag.
        /// </summary>
        public int flag = -1;
        public string desc = string.Empty;
        public int platform;
        public string open_id = string.Empty;
        public List<TokenRet> token = new List<TokenRet>();

        /// <summary>
        /// Reads and writes the same field as open_id.
        /// </summary>
        public string _open_id
        {
            get { return open_id; }
            set { open_id = value; }
        }

        /// <summary>
        /// Returns the first token whose type matches, or an empty string when none matches. A null
        /// entry in the token list would throw when its type is read.
        /// </summary>
        public string GetTokenByType(int type)
        {
            foreach (TokenRet t in token)
            {
                if (t.type == type)
                {
                    return t.value;
                }
            }
            return string.Empty;
        }

        // The access token is the first token of the platform's own type (QQ or WeChat).
        public string GetAccessToken()
        {
            // For example, a platform equal to ePlatform_Weixin looks up type 2 (JOIN_WX). Any
            // other platform, including the default 0, looks up type 1 (JOIN_QQ).
            return GetTokenByType(platform == (int)ePlatform.ePlatform_Weixin ? (int)eTokenType.JOIN_WX : (int)eTokenType.JOIN_QQ);
        }

        /// <summary>
        /// Leaves out the token list. A new LoginRet prints "flag:-1 desc: platform:0 open_id:".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("flag:").Append(flag).Append(" desc:").Append(desc).Append(" platform:").Append(platform).Append(" open_id:").Append(open_id);
            return sb.ToString();
        }
    }

    public class PersonInfo
    {
        public string nickName = string.Empty;
        public string openId = string.Empty;
        public string gender = string.Empty;
        public string pictureSmall = string.Empty;
        public string pictureMiddle = string.Empty;
        public string pictureLarge = string.Empty;

        /// <summary>
        /// Each underscore property aliases the plain field of the same name.
        /// </summary>
        public string _nickName { get { return nickName; } set { nickName = value; } }
        public string _pictureSmall { get { return pictureSmall; } set { pictureSmall = value; } }
        public string _pictureMiddle { get { return pictureMiddle; } set { pictureMiddle = value; } }
        public string _pictureLarge { get { return pictureLarge; } set { pictureLarge = value; } }
    }

    public class RelationRet
    {
        /// <summary>
        /// Defaults to 0, unlike LoginRet.flag, which starts at -1.
        /// </summary>
        public int flag;
        public string desc = string.Empty;
        public int type;
        public List<PersonInfo> persons = new List<PersonInfo>();
    }

    /// <summary>
    /// RelationRet.type of a reply with the player's own info, and of an invitation to the player
    /// (a friend list reply is eFlag.QQ_Friend, 0).
    /// </summary>
    public enum RelationType
    {
        ME_INFO = 1,
        INVITE_ME = 2,
    }

    public class ShareRet
    {
        public int flag;
        public string desc = string.Empty;
        public int platform;
        public string extInfo = string.Empty;

        /// <summary>
        /// Aliases the desc field.
        /// </summary>
        public string _desc { get { return desc; } set { desc = value; } }
    }

    public class WakeupRet
    {
        public int flag;
        public string desc = string.Empty;
        public int platform;
        public string messageExt = string.Empty;
        /// <summary>
        /// Key and value pairs that arrive with a wakeup.
        /// </summary>
        public List<KVPair> extInfo = new List<KVPair>();
    }

    /// <summary>
    /// Every field starts as an empty string, so reading one gives null only if null was assigned
    /// to it.
    /// </summary>
    public class GameGuild
    {
        public string guildId = string.Empty;
        public string guildName = string.Empty;
        public string zoneId = string.Empty;
        public string roleId = string.Empty;
        public string roleName = string.Empty;
        public string partition = string.Empty;
        public string areaId = string.Empty;
        public string userZoneId = string.Empty;
        public string leaderOpenId = string.Empty;
        public string leaderRoleId = string.Empty;
        public string leaderZoneId = string.Empty;
        public string type = string.Empty;
    }
}

public class KVPair
{
    public string key = string.Empty;
    public string value = string.Empty;

    /// <summary>
    /// For example, key "a" with value "b" gives "a:b", and an empty pair gives ":".
    /// </summary>
    public override string ToString()
    {
        return key + ":" + value;
    }
}

/// <summary>
/// A new RelationRet has type 0, which reads as QQ_Friend.
/// </summary>
public enum eFlag
{
    QQ_Friend = 0,
}

/// <summary>
/// Values start at 1, so 0 names no login type.
/// </summary>
public enum MSDKLoginType
{
    Wxpublic = 1,
    QQ = 2,
}

/// <summary>
/// Uses the same numbering as MSDKLoginType: the WeChat-side value is 1 and QQ is 2.
/// </summary>
public enum MSDKPlatformDirectType
{
    WX = 1,
    QQ = 2,
}
