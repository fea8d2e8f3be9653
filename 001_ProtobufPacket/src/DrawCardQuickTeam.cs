/*
 * Holds a room invitation that arrived through a WeChat or QQ launch and turns it into a room join
 * request. SetData stores the platform and raw text. EnterDrawCardRoom later hands that text to
 * the parser registered for the platform, which checks the server id before sending
 * CG_DRAWCARD_ROOM_JOIN_PAK. The stored data is cleared only after a join packet is sent, so any
 * earlier return leaves it in place for the next call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Msdk;
using Games;
using Games.GlobeDefine;

/// <summary>
/// 从IOSQQ/IOS微信来的于微信/QQ好友拉起组队
/// </summary>
public class DrawCardQuickTeam
{
    private static DrawCardQuickTeam ins = null;
    public static DrawCardQuickTeam GetInstance()
    {
        if (null == ins)
        {
            ins = new DrawCardQuickTeam();
        }

        return ins;
    }

    private Msdk.ePlatform _platform = Msdk.ePlatform.ePlatform_None;

    private string _data = string.Empty;

    /// <summary>
    /// Only Weixin and QQ are registered; ProcessData ignores any other platform.
    /// </summary>
    private Dictionary<ePlatform, Action<string>> processActions = new Dictionary<ePlatform, Action<string>>();
    public DrawCardQuickTeam()
    {
        processActions[ePlatform.ePlatform_Weixin] = ProcessWeiXinAction;
        processActions[ePlatform.ePlatform_QQ] = ProcessQQAction;
    }

    public void SetData(Msdk.ePlatform plaftorm, string data)
    {
        // Empty data is ignored, and the previously stored platform and data stay.
        if (string.IsNullOrEmpty(data))
            return;

        _data = data;
        _platform = plaftorm;
    }

    public void EnterDrawCardRoom()
    {
        if (ePlatform.ePlatform_None == _platform)
            return;
        if (string.IsNullOrEmpty(_data))
            return;
        ProcessData(_platform, _data);
    }

    private void ProcessData(Msdk.ePlatform type,string data)
    {
        if (processActions.ContainsKey(type))
        {
            processActions[type](data);
        }
    }

    private void ProcessWeiXinAction(string data)
    {
        // Expected fields: index 1 server id, 2 room id, 3 room type (as DrawCardFriendInviteLogic
        // writes them); index 0 is not read.
        string[] dataArray = data.Split(new char[] { ',' });
        // Text with fewer than four comma-separated fields is ignored.
        if (dataArray.Length < 4)
            return;

        int serverID = 0;
        // A server id that does not parse skips the server check; one that does parse must equal
        // PlayerPreferenceData.LastServer.
        if (int.TryParse(dataArray[1], out serverID))
        {
            int currServerID = PlayerPreferenceData.LastServer;
            if (serverID != currServerID)
            {
                return;
            }
        }

        int roomType;
        int roomID = -1;
        if (int.TryParse(dataArray[2], out roomType))
        {
            if (int.TryParse(dataArray[3], out roomID))
            {
                
                // Field 2, the room id, is read into roomType and goes by position into the roomID
                // parameter.
                EnterDrawCardRoom(roomType, roomID);
            }
        }
    }

    private void ProcessQQAction(string data)
    {
        if (string.IsNullOrEmpty(data))
            return;

        // QQ data arrives percent-encoded, so fields are split on "%2C", the encoded comma.
        List<string> dataArray = Utils.Split(data, "%2C");
        if(dataArray.Count < 4)
            return;

        int serverID = 0;
        if (int.TryParse(dataArray[1], out serverID))
        {
            int currServerID = PlayerPreferenceData.LastServer;
            if (serverID != currServerID)
            {
                return;
            }
        }

        int roomType;
        int roomID = -1;
        // Uses the same positional mapping as the WeChat path: the value parsed into roomType is
        // passed as the first argument, named roomID.
        if (int.TryParse(dataArray[2], out roomType))
        {
            if (int.TryParse(dataArray[3], out roomID))
            {

                EnterDrawCardRoom(roomType, roomID);
            }
        }
    }

    /// <summary>
    /// A -1 in either argument aborts before any packet is built.
    /// </summary>
    private void EnterDrawCardRoom(int roomID, int roomType)
    {
        if (-1 == roomID)
            return;

        if (-1 == roomType)
            return;

        CG_DRAWCARD_ROOM_JOIN_PAK pak = new CG_DRAWCARD_ROOM_JOIN_PAK();
        pak.data.RoomId = roomID;
        pak.data.RoomType = roomType;
		// When TeamHandler.TeamAllCheckOpenOKCancel returns true, the packet is not sent and ReSet
		// is skipped, so the stored invitation remains.
		if (TeamHandler.TeamAllCheckOpenOKCancel( () => { return;} ))
			return;
        pak.SendPacket();

        ReSet();
    }

    /// <summary>
    /// Returns to the empty state, so EnterDrawCardRoom does nothing until SetData supplies new
    /// data.
    /// </summary>
    private void ReSet()
    {
        _data = string.Empty;
        _platform = Msdk.ePlatform.ePlatform_None;
    }
}
