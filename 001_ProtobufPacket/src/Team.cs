/*
 * Holds the local player's team data and answers questions about it. A team id of ulong.MaxValue
 * marks no team. CleanUp resets to that state and clears the per-scene invitation history.
 * IsCanInvaite reads and writes that history to enforce an invite cooldown for each scene and
 * guid.
 */
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.Table;

public class Team
{
	public Team()
	{
		CleanUp();
	}

	private ProtobufPacket._TEAMINFO _teaminfo;
	public ProtobufPacket._TEAMINFO TeamData
	{
		get { return _teaminfo; }
		set { _teaminfo = value; }
	}
	//NOTE:需要注意，这个数据在换场景时，是要被清掉的。这样玩家重连者，就可以重试。
	public Dictionary<int, Dictionary<ulong, long>> InvitationHistory = new Dictionary<int, Dictionary<ulong, long>>();
	/// <summary>
	/// Returns false if the guid was invited in this scene less than the cooldown ago. Otherwise it
	/// returns true and, when update is set, records the current time. With a cooldown of 30, a
	/// stored stamp of 100 and a current time of 120, the gap of 20 blocks the invite. At 140 the
	/// invite passes and 140 is stored.
	/// </summary>
	public bool IsCanInvaite(int copySceneId, ulong guid, bool update = false)
	{
		if (InvitationHistory.ContainsKey(copySceneId))
		{
			Dictionary<ulong, long> tims = InvitationHistory[copySceneId];
			if (tims.ContainsKey(guid) && (Utils.GetTimeStamp() - tims[guid]) < GlobeVar._GameConfig.m_nTeamInviteCD)
			{
				return false;
			}
			else if (update)
			{
				tims[guid] = Utils.GetTimeStamp();
			}
		}
		else if (update)
		{
			Dictionary<ulong, long> tims = new Dictionary<ulong, long>();
			tims[guid] = Utils.GetTimeStamp();
			InvitationHistory[copySceneId] = tims;
		}
		return true;
	}
	public bool IsHaveTeam()
	{
		bool haveTeam = !(TeamData.id == ulong.MaxValue);
		return haveTeam;
	}
	public static bool IsReady
	{
		get
		{
			if (GameManager.PlayerDataPool != null &&
			   GameManager.PlayerDataPool.TeamData != null &&
			   GameManager.PlayerDataPool.TeamData.TeamData != null &&
			   GameManager.PlayerDataPool.TeamData.IsHaveTeam() &&
			   LoginData.user != null)
			{
				//获得自己的结果
				ProtobufPacket._TEAMINFO myTeam = GameManager.PlayerDataPool.TeamData.TeamData;
				if (myTeam != null)
				{
					// Returns the ready flag of the member whose guid matches the logged-in user,
					// or false if no member matches.
					foreach (var member in myTeam.member)
					{
						if (member == null || member.guid != LoginData.user.guid)
						{
							continue;
						}
						return member.isReady;
					}
				}
			}
			return false;
		}
	}
	public int Count()
	{
		if (TeamData == null)
		{
			return 0;
		}
		if (!IsHaveTeam())
		{
			return 0;
		}
		return TeamData.member.Count;
	}
	public bool IsLeader()
	{
		if (TeamData.member.Count <= 0)
		{
			return false;
		}
		if (LoginData.user == null)
		{
			return false;
		}

		// The first member in the list is treated as leader.
		if (TeamData.member[0].guid == LoginData.user.guid) return true;
		return false;
	}

	public bool IsNewbee()
	{
		return TeamData.isNewbee;
	}

	public bool IsMember(ulong memberGuid)
	{
        if (memberGuid == ulong.MaxValue)
        {
            return false;
        }

		for (int i = 0; i < TeamData.member.Count; ++i)
		{
			if (TeamData.member[i] != null && memberGuid == TeamData.member[i].guid)
			{
				return true;
			}
		}
		return false;
	}

	public bool CheckRelationLvLimit(Relation r)
	{
		if (r == null||TeamData==null)
		{
			return false;
		}

		return r.Level >= TeamData.downLevel && r.Level <= TeamData.upLevel;
	}

	public bool IsFull()
	{
        return IsFull(TeamData);
	}

    public static bool IsFull(ProtobufPacket._TEAMINFO team)
    {
        if (team == null || team.id == ulong.MaxValue)
        {
            return false;
        }

        // The team is full when the member count reaches either the global maximum or the scene's
        // own maximum, whichever is smaller.
        return team.member.Count >= GlobeVar.MAX_TEAM_MEMBER_COUNT || team.member.Count >= TeamHandler.GetCopySceneMemberMax(team.copysceneid);
    }

	public void CleanUp()
	{
		// The constructor also calls this after the field initializer has built InvitationHistory,
		// so the Clear branch runs then.
		TeamData = new ProtobufPacket._TEAMINFO();
		TeamData.id = ulong.MaxValue;
		if (InvitationHistory == null)
		{
			InvitationHistory = new Dictionary<int, Dictionary<ulong, long>>();
		}
		else
		{
			InvitationHistory.Clear();
		}
	}
}
