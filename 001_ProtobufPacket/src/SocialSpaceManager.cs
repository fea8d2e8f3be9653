/*
 * Connects the social space feature to the UI and builds signed requests for the social circle web
 * service. RefreshSpaceData copies a visit packet's space info into a SocialSpaceData and hands it
 * to the social circle window. RefreshCardView forwards card-view packets to the window instance.
 * GetSocialCircleUrl turns named parameters into a query string with an MD5 sign, and the nested
 * JSON classes describe the service's replies, each with a code, a message and a result.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


using LitJson;
using Games.GlobeDefine;
using Games.Table;
using Games;

using ProtobufPacket;
/// <summary>
/// Holds one space's counters, its recent gift, flower and visitor lists, and its shown card GUIDs,
/// as filled by RefreshSpaceData.
/// </summary>
public class SocialSpaceData
{
    public _DBSocialSpaceUserInfo PlayerData;
    public int GiftNum { get; set; }

    public int MeiLiNum { get; set; }

    public int PopNum { get; set;}

    public List<_DBSocialSpaceUserGiftRecv> GiftGetList;

    public List<_DBSocialSpaceUserFlowerSend> FlowerSendList;

    public List<_DBSocialSpaceUserVisit> GuestList;	
    public List<ulong> m_showCardGuids = new List<ulong>();

    public int m_PreviewID;
}

public static class SocialSpaceManager
{
	/// <summary>
	/// One query value plus whether it is part of the signed text; by default it is signed.
	/// </summary>
	public struct SocialSpaceParam
	{
		public string m_szParam;

		public bool m_AddSign;

		public SocialSpaceParam(string param, bool addsign = true)
		{
			m_szParam = param;
			m_AddSign = addsign;
		}
	}



    public static void RefreshSpaceData(GC_SOCIALSPACE_VISIT packet)
    {
        if (GameManager.PlayerDataPool == null)
            return;

        SocialSpaceData data = new SocialSpaceData();
            data.MeiLiNum = packet.SpaceInfo.MeiLiNum;
            data.GiftNum = packet.SpaceInfo.GiftNum;
            data.PopNum = packet.SpaceInfo.RenQi;
            data.GiftGetList = packet.SpaceInfo.RecentGiftRecvUsers;
            data.FlowerSendList = packet.SpaceInfo.RecentSendUsers;
            data.GuestList = packet.SpaceInfo.RecentVisitUsers;
            data.m_showCardGuids = packet.SpaceInfo.CardShow;

            data.PlayerData = packet.UserInfo;

            data.m_PreviewID = packet.GiftDropPreviewID;


        SocialController controller = SocialController.Instance();
        // The window is updated only when both the controller and its window exist; otherwise the
        // built data is dropped. RefreshRecentVisit equal to 1 is passed as true.
        if( controller != null && controller.SocialCircleWindow != null)
            controller.SocialCircleWindow.UpdateSocialSpaceByOwner(data ,packet.RecentVisitUsers, packet.RefreshRecentVisit == 1);
    }

    public static void RefreshCardView(GC_SOCIALSPACE_CARDVIEW packet)
    {
        SocialCircleWindow com = SocialCircleWindow.Instance;
        if( null != com )
            com.RefreshCardView(packet);
    }

	
	public static string GetSocialCircleUrl(string szFunction, Dictionary<string,SocialSpaceParam> dicParams)
	{
		List<string> lsorder = new List<string>();
		foreach(KeyValuePair<string, SocialSpaceParam> kv in dicParams)
		{
			lsorder.Add(kv.Key);
		}
		
		// Keys are sorted with string.Compare, so the signed text follows key order regardless of
		// how the dictionary was filled.
		lsorder.Sort(string.Compare);
		
		string sori = string.Empty;
		
		for (int i = 0; i < lsorder.Count; i++)
		{
			if (dicParams.ContainsKey(lsorder[i]))
			{
				SocialSpaceParam param = dicParams[lsorder[i]];
				// Only values, not keys, go into the signed text, and unsigned parameters are
				// skipped; for example, b="2", a="1" and an unsigned t="x" give "12" followed by
				// SOCIALCIRCLE_URL_SECRET.
				if (param.m_AddSign)
					sori += param.m_szParam;
			}
		}
		
		sori += SOCIALCIRCLE_URL_SECRET;
		
		string signature = Utils.GetStringMD5(sori);
		
		// The base address comes from PlayerDataPool.SocialSpaceUrl, so GameManager.PlayerDataPool
		// must be non-null here.
		string url = string.Format(GameManager.PlayerDataPool.SocialSpaceUrl + szFunction + "?");

		int nCount = 0;

		// The query lists every parameter, signed or not, in dictionary enumeration order rather
		// than sorted order, and only values are URL-encoded. With no parameters, the result ends
		// in "?&sign=" followed by the hash.
		foreach (KeyValuePair<string, SocialSpaceParam> kv in dicParams)
		{
			if (nCount > 0)
                url += "&";
			
			url += kv.Key;
			url += "=";
            url += Utils.UrlEncode(kv.Value.m_szParam);
			nCount++;
		}
		
		url += "&sign=";
		url += signature;
		
		return url;
	}

    public static string GetSocialCircleWWWErrorDic(string error)
    {
        // Only an exact match of the connection-failure text is replaced by dictionary string
        // 7908; any other error is returned unchanged.
        if (error == WWW_ERROR_STR0)
        {
            return StrDictionary.GetDicByID(7908);
        }
        else
        {
            return error;
        }
    }


    #region 配置字段
    /// <summary>
    /// Appended to the signed text in GetSocialCircleUrl; it is hashed but not placed in the URL.
    /// </summary>
    public const string SOCIALCIRCLE_URL_SECRET = "YOUR_SOCIALCIRCLE_URL_SECRET";

    public const string WWW_ERROR_STR0 = "Couldn't connect to server";
    #endregion

    #region Json对象
        #region 空间主人
		/// <summary>
		/// Outer reply for the space owner: a status code, a message and the owner record in
		/// result.
		/// </summary>
		public class CircleUserReturnJson
		{
				public int code;

				public string message;

                public CircleUserJson result;
		}

		public class CircleUserJson
		{
			    public long id;

				//账号ID
				public string roleId;

				//大区ID
				public long serverId;

                public long appId;

				public string roleName;

				public string headImg;

                public string backgroundImg;

				//生日
				public string birthdate;

				//是否显示年龄（隐藏）
				public int isAgeSecret;

				//年龄
				public int age;

				//星座
				public string constellation;

				//性别（1：男  2：女）
				public int sex;

				//地区
				public string city;

				//签名
				public string signature;

				//状态（1：正常  2：封号）
				public int status;

				public long createTime;
		}
		#endregion

	    #region 空间留言
		/// <summary>
		/// Reply for board messages; result carries a list of entries.
		/// </summary>
		public class CircleBoardReturnJson
		{
				public int code;

				public string message;

				public List<CircleBoardJson> result;
		}
		
		/// <summary>
		/// Each board entry records the space owner, the sender and a to-side, each by user or role
		/// ID, name, app ID and server ID, plus the message and createTime.
		/// </summary>
		public class CircleBoardJson
		{
	            public long owerUserId;
                public string owerRoleId;
                public string owerRoleName;
                public long owerAppId;
                public long owerServerId;
                public long fromUserId;
                public string fromRoleId;
                public string fromRoleName;
                public string fromHeadImg;
                public long fromAppId;
				public long fromServerId;
				
				public string toRoleId;
				public string toRoleName;
				public string toHeadImg;
				public long toAppId;
				public long toServerId;
        
        
				public string message;
				public long createTime;
		}
		
		public class CircleSendBoardReturnJson
		{
				public int code;
					
				public string message;
		}
		#endregion
			
		#region 空间动态列表
		public class CircleMineListReturnJson
		{
				public int code;
				
				public string message;
				
				public List<CircleMineJson> result;		
		}
		
		/// <summary>
		/// A post with three picture fields, its like and comment counts, and the detailed like and
		/// comment lists.
		/// </summary>
		public class CircleMineJson
		{
		        public long id;

                public long owerUserId;
                public string owerRoleId;
                public string owerRoleName;
                public long owerAppId;
                public long owerServerId;
                public string owerHeadImg;
				
				public string message;
				
				public string pic1;
				public string pic2;
				public string pic3;

				public int worksLikeNum;
				public int worksCommentNum;
				
				public int fromUserIsLike;
				
				public long createTime;

				public List<CircleMineLikeJson> worksLikeDetailVos;
				public List<CircleMineCommentJson> worksCommentDetailVos;
		}
		
		public class CircleSendMineReturnJson
		{
				public int code;
					
				public string message;
		}
		#endregion
			
		#region 空间动态赞
		public class CircleMineLikeJson
		{
				public int id;
				public int worksId;

                public long likeUserId;
                public string roleId;
                public string roleName;
                public long appId;
				public long serverId;
				
				public long createTime;
		}
		#endregion
			
		#region 空间动态评论	
		public class CircleMineCommentReturnJson
		{
				public int code;
				
				public string message;
				
				public List<CircleMineCommentJson> result;		
		}
		
		public class CircleMineCommentJson
		{
				public long id;
				public long worksId;

			    public long fromUserId;
                public string fromRoleId;
                public string fromRoleName;
                public long fromAppId;
                public long fromServerId;
				
				public long toUserId;
                public string toRoleId;
                public string toRoleName;
                public long toAppId;
				public long toServerId;

        
				public long createTime;
				public string comment;		
		}
		#endregion
		
		#region 赞
		public class CircleLikeReturnJson
		{
				public int code;
				
				public string message;
				
				public CircleLikeResultJson result;	
		}
		
		public class CircleLikeResultJson
		{
				public int isFirstLike;	
		}
		#endregion
			
		#region 评论
		public class CircleCommentReturnJson
		{
				public int code;
				
				public string message;
				
				public CircleCommentResultJson result;	
		}
		
		public class CircleCommentResultJson
		{
				public int isCommentFirst;	
		}
		#endregion


        #region 获取头像信息
        /// <summary>
        /// Unlike the other replies, result stays an untyped JsonData, leaving its shape to the
        /// caller.
        /// </summary>
        public class CircleBatchUserReturnJson
        {
            public int code;

            public string message;

            public JsonData result;
        }
        #endregion
    #endregion
}
