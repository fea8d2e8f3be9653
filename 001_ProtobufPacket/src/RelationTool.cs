/*
 * Answers friend-point questions from the player's data pool: whether points from or to a given
 * guid are used up or allowed today, whether the friend-point red dot should show, and how many
 * friend requests still wait for a reply. When the friend-point feature is off in the game config,
 * the checks report already collected, not allowed, or already given, so nothing looks claimable
 * and no red dot appears.
 */
using Games.GlobeDefine;
using System.Collections.Generic;
using ProtobufPacket;
using Games;

public class RelationTool
{
    /// <summary>
    /// Daily cap on friend-point collections; IsInDailyGetFriendPointGuids treats every guid as
    /// collected once the collected list reaches it.
    /// </summary>
    public static int DailyGetFriendPointTimes = 0;

    //已经获取过的
    public static bool IsInDailyGetFriendPointGuids(ulong guid)
    {
        if (!GlobeVar._GameConfig.m_bOpenFriendPoint)
        {
            return true;
        }
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.DailyGetFriendPointGuids == null)
            return false;

        // Example: with the cap at 3 and 3 guids collected, any guid returns true; while the cap
        // stays 0, any non-null list, even an empty one, reaches it, and every guid returns true.
        if (GameManager.PlayerDataPool.DailyGetFriendPointGuids.Count >= DailyGetFriendPointTimes)
            return true;

        return GameManager.PlayerDataPool.DailyGetFriendPointGuids.Contains(guid);
    }

    //服务器允许的有次数的，有些人可能没有加为好友，但也可以获取
    public static bool IsInDailyCanGetFriendPointGuids(ulong guid)
    {
        if (!GlobeVar._GameConfig.m_bOpenFriendPoint)
        {
            return false;
        }
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.DailyCanGetFriendPointGuids == null)
            return false;

        return GameManager.PlayerDataPool.DailyCanGetFriendPointGuids.Contains(guid);
    }

    //已经赠送过的
    public static bool IsInDailyGiveFriendPointGuids(ulong guid)
    {
        if (!GlobeVar._GameConfig.m_bOpenFriendPoint)
        {
            return true;
        }
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.DailyGiveFriendPointGuids == null)
            return false;
        return GameManager.PlayerDataPool.DailyGiveFriendPointGuids.Contains(guid);
    }
    

    //是否显示红点
    public static bool IsFriendPointRed
    {
        get
        {
            if (!GlobeVar._GameConfig.m_bOpenFriendPoint)
            {
                return false;
            }
            if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Friends == null ||
                GameManager.PlayerDataPool.Friends.RelationDataList == null ||
                GameManager.PlayerDataPool.QQWXAccountRoleList == null ||
                GameManager.PlayerDataPool.DailyCanGetFriendPointGuids == null)
                return false;

            // Gathers the guids of the QQWXAccountRoleList roles and of the friend list, skipping
            // null entries.
            HashSet<ulong> tmpDic = new HashSet<ulong>();
            foreach (_AccountRole role in GameManager.PlayerDataPool.QQWXAccountRoleList)
            {
                if (role == null)
                    continue;
                tmpDic.Add(role.Guid);
            }
            foreach (Relation relation in GameManager.PlayerDataPool.Friends.RelationDataList.Values)
            {
                if (relation == null)
                    continue;
                tmpDic.Add(relation.Guid);
            }

            // Shows the dot for a sorted friend who has points allowed and not yet collected, has
            // a claimable favorite award, or has not yet been given points today; the first match
            // returns true.
            foreach (Relation relation in GameManager.PlayerDataPool.Friends.SortedList)
            {
                if (relation == null)
                    continue;

                if ( tmpDic.Contains(relation.Guid) && IsInDailyCanGetFriendPointGuids(relation.Guid) && !IsInDailyGetFriendPointGuids(relation.Guid) )
                {
                    return true;
                }

                if (relation.CanGetfavoriteAward)
                {
                    return true;
                }

                if (!IsInDailyGiveFriendPointGuids(relation.Guid))
                {
                    return true;
                }
            }

            //同区服的大乱斗好友，拥有获取过的友情点额度剩余的，用于没有加好友，但是还有额度的红点显示
            HashSet<ulong> accountRoleDic = new HashSet<ulong>();
            foreach (_AccountRole role in GameManager.PlayerDataPool.QQWXAccountRoleList)
            {
                //本身已经包括了null不会出现，如果出现null是服务器的错
                accountRoleDic.Add(role.Guid);
            }

            // Next checks allowed guids outside the friend list: one that is still uncollected and
            // belongs to an account role also lights the dot.
            foreach (ulong guid in GameManager.PlayerDataPool.DailyCanGetFriendPointGuids)
            {
                if (GameManager.PlayerDataPool.Friends.IsExist(guid) ||
                    IsInDailyGetFriendPointGuids(guid))
                    continue;

                if (!accountRoleDic.Contains(guid))
                    continue;

                return true;
            }


            return false;
        }
    }

    //获得是否显示好友申请的数量（红点）
    public static int AddFriendReqNum
    {
        get
        {
            int num = 0;
            // Zero when the pool or the request list is missing; otherwise the count of requests
            // still in the AGREE state.
            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.AddFriendReqList != null)
            {
                num = GameManager.PlayerDataPool.AddFriendReqList.RedPointNum;
            }
            return num;
        }
    }
}
