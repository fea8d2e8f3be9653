/*
 * Turns invitation data handed back by an external app into a request to join a team. SetData
 * stores the raw string and platform. TryEnterTeam passes it to the parser registered for that
 * platform, which splits it into fields, checks the server and builds a link object for EnterTeam.
 * EnterTeam runs its checks, records scene info, sends the join request and then clears the stored
 * data. Any early return leaves the data in place, so a later TryEnterTeam can try again.
 */
using System;
using System.Collections.Generic;
using Games;
using Games.Table;
using Games.GlobeDefine;


public class TeamQuickInvite
{
    /// <summary>
    /// Created lazily by GetInstance.
    /// </summary>
    private static TeamQuickInvite ins = null;
    private Msdk.ePlatform _platform;
    private string _data = string.Empty;

    //参数数量最小需求
    private int paramsInt32Min_team = 2;
    /// <summary>
    /// paramsInt32 must hold at least the scene id and battle times, and paramsUint64 at least the
    /// team id.
    /// </summary>
    private int paramsUint64Min_team = 1;

    private Dictionary<Msdk.ePlatform, Action<string>> processActions = new Dictionary<Msdk.ePlatform, Action<string>>();

    public TeamQuickInvite()
    {
        // Only these two platforms have parsers, and ProcessData ignores data from any other.
        processActions[Msdk.ePlatform.ePlatform_Weixin] = ProcessWeiXinAction;
        processActions[Msdk.ePlatform.ePlatform_QQ] = ProcessQQAction;
    }

    public static TeamQuickInvite GetInstance()
    {
        if (ins == null)
        {
            ins = new TeamQuickInvite();
        }
        return ins;
    }

    //拿到app回来的数据,设置过来
    public void SetData(Msdk.ePlatform plaftorm, string data)
    {
        // Empty data is ignored, so a previously stored invitation stays pending.
        if (string.IsNullOrEmpty(data))
        {
            return;
        }
        _data = data;
        _platform = plaftorm;
    }

    public void TryEnterTeam()
    {
        if (_platform == Msdk.ePlatform.ePlatform_None)
        {
            return;
        }
        if (string.IsNullOrEmpty(_data))
        {
            return;
        }
        ProcessData(_platform, _data);
    }

  
    private void ProcessData(Msdk.ePlatform type, string data)
    {
        if (processActions.ContainsKey(type))
        {
            processActions[type](data);
        }
    }

    private void ProcessWeiXinAction(string data)
    {
        // Fields by index: 1 server id, 2 link type, 3 team id, 4 scene id, 5 battle times, 6
        // inviter guid, and from 7 on extra integers. Field 0 is not read.
        string[] ds = data.Split(',');
        if (ds.Length < 7)
        {
            return;
        }

        int sid = -1;
        // A server id that parses but differs from the last server aborts. One that fails to parse
        // lets processing go on.
        if (int.TryParse(ds[1], out sid) && sid != PlayerPreferenceData.LastServer)
        {
            return;
        }

        int linkType = 1;
        ulong teamid = ulong.MaxValue;
        int sceneId = -1;
        int teamBattleTime = -1;
        ulong invitePeople = ulong.MaxValue;
        if (!int.TryParse(ds[2], out linkType) || !ulong.TryParse(ds[3], out teamid) || !int.TryParse(ds[4], out sceneId) || !int.TryParse(ds[5], out teamBattleTime) || !ulong.TryParse(ds[6], out invitePeople))
        {
            return;
        }

        EnterTeam(GetLinkObj((ProtobufPacket.LINKTYPE)linkType, teamid, sceneId, teamBattleTime, invitePeople, ds));
    }

    private void ProcessQQAction(string data)
    {
        if (string.IsNullOrEmpty(data))
        {
            return;
        }

        // Same field layout as the other parser, but the fields are separated by the URL-encoded
        // comma %2C.
        List<string> ds = Utils.Split(data, "%2C");

        if (ds.Count < 7)
        {
            return;
        }

        int sid = -1;
        if (int.TryParse(ds[1], out sid) && sid != PlayerPreferenceData.LastServer)
        {
            return;
        }

        int linkType = 1;
        ulong teamid = ulong.MaxValue;
        int sceneId = -1;
        int teamBattleTime = -1;
        ulong invitePeople = ulong.MaxValue;
        if (!int.TryParse(ds[2], out linkType) || !ulong.TryParse(ds[3], out teamid) || !int.TryParse(ds[4], out sceneId) || !int.TryParse(ds[5], out teamBattleTime) || !ulong.TryParse(ds[6], out invitePeople))
        {
            return;
        }

        EnterTeam(GetLinkObj((ProtobufPacket.LINKTYPE)linkType,teamid,sceneId,teamBattleTime, invitePeople, ds.ToArray()));
    }
    
    private void EnterTeam(ProtobufPacket._LinkObj obj)
    {
        //cd时间中无法匹配
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.SPOTDIFF_OPLOCK))
        {
            Utils.CenterNotice(9347, false);
            return;
        }

        if (obj == null)
        {
            return;
        }

        //战斗场景不发组队请求
        if (GameManager.CurScene != null)
        {
            BattleScene battleScene = GameManager.CurScene as BattleScene;
            if (battleScene != null)
            {
                Utils.CenterNotice(7535, false);
                return;
            }
        }

        if(obj.paramsInt32.Count < paramsInt32Min_team || obj.paramsUint64.Count < paramsUint64Min_team || obj.paramsUint64[0] == ulong.MaxValue)
        {
            LogModule.WarningLog("HandleLinkTeam  found params error, need check!", true);
            return;
        }

        UInt64 linkTeamID = obj.paramsUint64[0];
        //是否为相同小队
        if (GameManager.PlayerDataPool != null
            && GameManager.PlayerDataPool.TeamData != null
            && GameManager.PlayerDataPool.TeamData.TeamData != null
            && GameManager.PlayerDataPool.TeamData.IsHaveTeam()
            && GameManager.PlayerDataPool.TeamData.TeamData.id == linkTeamID)
        {
            Utils.CenterNotice(9374, false);

            return;
        }
        
        int copySceneId = obj.paramsInt32[0];
        int teamBattleTimes = obj.paramsInt32[1];
        // Index 2 of paramsInt32 is the first extra field, so it serves both as the newbee flag
        // and as the first hero id below. For fields 5001,300,2,777,10,11 at indices 3 to 8,
        // paramsInt32 is [300,2,10,11]. That gives scene 300, 2 battle times, not newbee because
        // 10 is not 1, and heroes [10,11].
        bool isNewbee = obj.paramsInt32.Count > 2 && obj.paramsInt32[2] == 1;

        UInt64 PartyTeamId = UInt64.MaxValue;
        if (obj.paramsUint64.Count > 1)
        {
            // The second uint64 is the inviter guid from field 6, passed on as the party team id.
            PartyTeamId = obj.paramsUint64[1];
        }

        List<int> heroList = new List<int>();

        if (obj.paramsInt32.Count > paramsInt32Min_team)
        {
            for (int i = paramsInt32Min_team; i < obj.paramsInt32.Count; i++)
            {
                heroList.Add(obj.paramsInt32[i]);
            }
        }

        TeamController.SetCopySceneInfo(copySceneId, heroList);

        TeamHandler.ReqJoinTeamByID(linkTeamID, PartyTeamId, teamBattleTimes, isNewbee);

        // Clearing here stops the same invitation from being sent again by a later TryEnterTeam.
        ReSet();
    }

    private void ReSet()
    {
        _data = string.Empty;
        _platform = Msdk.ePlatform.ePlatform_None;
    }

    private ProtobufPacket._LinkObj GetLinkObj(ProtobufPacket.LINKTYPE type, ulong teamID, int copySceneID, int teamBattleTimes, UInt64 invitePeople, string[] reqDataEx)
    {
        ProtobufPacket._LinkObj obj = new ProtobufPacket._LinkObj();

        obj.linkType = type;
        obj.paramsInt32.Add(copySceneID);
        obj.paramsInt32.Add(teamBattleTimes);
        obj.paramsUint64.Add(teamID);
        obj.paramsUint64.Add(invitePeople);
        // Extra fields that are not integers are skipped, so later ones shift down in paramsInt32.
        for (int i = 7; i < reqDataEx.Length; i++)
        {
            if (i >= reqDataEx.Length)
            {
                break;
            }

            int id = 0;
            if (int.TryParse(reqDataEx[i], out id))
            {
                obj.paramsInt32.Add(id);
            }
        }

        return obj;
    }
}
