/*
 * Editor component that lists candidate battle teams and writes battle simulation results to
 * files. CreateAutoTeam, run from the inspector context menu, loads the tables, groups battle
 * roles by GroupId and builds teams from each group: small groups are padded to six slots, larger
 * groups give every 6-role combination. Each team is paired with each role of the mHeroGroupId
 * group, gets an id counting up from AUTOTEAMID_MIN, and is stored in mAutoTeams and written to
 * mAutoTeamFile. GetTeam looks in mAutoTeams before the team table. BattleHead2File and
 * StaticBattle share one results file per timestamp and GameObject name.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Games.Table;
using Games.GlobeDefine;
using PND;
using ProtobufPacket;

public class BattleEditor_Simulaor : MonoBehaviour
{
    public const int AUTOTEAMID_MIN = 1000;	//自动队伍id起始，不能小于1000
	public const int FILEWRITE_PER_NUM = 2;
	private Dictionary<int, TeamRole> mAutoTeams = new Dictionary<int, TeamRole>();	//随机生成的队伍信息

	//战斗选择
    public int battleId = 1;
    //自动生成队伍
    [Header("自动生成队伍")]
    [ReadOnly]
    public int mHeroGroupId = 99;       //绑定英雄的队伍分组Id
    [ReadOnly]
    public string mAutoTeamFile = "AutoTeam.txt";

	//自动生成所有可能出现的队伍
	[ContextMenu("自动生成队伍")]
	public void CreateAutoTeam()
	{
		InitTable();

		// Clearing first means that a rerun numbers the teams from AUTOTEAMID_MIN again.
		mAutoTeams.Clear();

		Dictionary<int, List<int>> classRoleIds = new Dictionary<int, List<int>>();
		foreach (KeyValuePair<int, List<Tab_BattleRole>> item in TableManager.GetBattleRole())
		{
			// A role's group comes from the first row of its list. Roles with GroupId <= -1 are
			// left out. The hero group is not excluded, so its roles also form card teams.
			if (item.Value[0].GroupId <= -1) continue;

			if (classRoleIds.ContainsKey(item.Value[0].GroupId))
			{
				classRoleIds[item.Value[0].GroupId].Add(item.Key);
			}
			else
			{
				List<int> rids = new List<int>();
				rids.Add(item.Key);
				classRoleIds[item.Value[0].GroupId] = rids;
			}
		}
		if (classRoleIds.Count <= 0)
		{
			Debug.Log("没有可分类的角色，请确认BattleRole.txt中有数据。");
			return;
		}

		int nTeamId = AUTOTEAMID_MIN;
		foreach (KeyValuePair<int, List<int>> item in classRoleIds)
		{
			if (item.Value.Count <= 6)
			{//分组内少于6人的所有可能都加进去
				// A group of 6 or fewer roles gives one padded slot array. For example, group
				// [11,12,13] becomes [11,12,13,-1,-1,-1].
				int[] rids = new int[6];
				for (int i = 0; i < rids.Length; ++i)
				{
					if (i < item.Value.Count)
					{
						rids[i] = item.Value[i];
					}
					else
					{
						rids[i] = -1;
					}
				}

				int nCur = 0;
				int nLength = classRoleIds.ContainsKey(mHeroGroupId) ? classRoleIds[mHeroGroupId].Count : 0;
				// Because this is a do-while, at least one team is made even when there is no hero
				// group, and then HeroRoleId keeps its default. Every team from this group shares
				// the same rids array instance.
				do
				{
					TeamRole team = new TeamRole();
					team.CardRoleId = rids;
					if (classRoleIds.ContainsKey(mHeroGroupId) && nCur < classRoleIds[mHeroGroupId].Count)
					{
						team.HeroRoleId = classRoleIds[mHeroGroupId][nCur];	//如果HeroGroupId不等于英雄头像id，填写Tab_BattleRole中可以替代的HeroGroupId
					}
					team.TeamId = nTeamId++;
					mAutoTeams[team.TeamId] = team;
					++nCur;
				} while (nCur < nLength);
			}
			else
			{//分组内人数大于6人，计算所有的可能性
				// A group of k > 6 roles gives C(k,6) combinations, each repeated once per hero.
				// For example, 7 roles and 2 heroes give 7*2 = 14 teams.
				List<int[]> comArray = BattleEditorTools.GetCombination(item.Value.ToArray(), 6);
				if (comArray != null)
				{
					int nLength = classRoleIds.ContainsKey(mHeroGroupId) ? classRoleIds[mHeroGroupId].Count : 0;
					for (int i = 0; i < comArray.Count; ++i)
					{
						int nCur = 0;
						do
						{
							TeamRole team = new TeamRole();
							team.CardRoleId = comArray[i];
							if (classRoleIds.ContainsKey(mHeroGroupId) && nCur < classRoleIds[mHeroGroupId].Count)
							{
								team.HeroRoleId = classRoleIds[mHeroGroupId][nCur];	//如果HeroGroupId不等于英雄头像id，填写Tab_BattleRole中可以替代的HeroGroupId
							}
							team.TeamId = nTeamId++;
							
							mAutoTeams[team.TeamId] = team;
							++nCur;
						} while (nCur < nLength);
					}
				}
			}
		}

		LogModule.DebugLog("自动生成队伍数量：" + mAutoTeams.Count, true);

		// Overwrites mAutoTeamFile with all generated teams.
		BattleEditorTools.StaticAutoTeams(mAutoTeamFile, mAutoTeams);
	}




	/// <summary>
	/// 战斗结果写到结果表输出
	/// </summary>
	/// <param name="ts"></param>
	private void BattleHead2File(string ts)
	{
		// The file is named from the timestamp and this GameObject's name. It is skipped if it
		// already exists, so the header is written only once.
		String streamName = ts + "_" + name + ".txt";

		if (File.Exists(streamName)) return;

		FileStream fs = new FileStream(streamName, FileMode.OpenOrCreate);
		StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("GB2312"));

        Action<object> A = (o) =>
        {
            sw.Write(o);
            sw.Write(Convert.ToChar(9));
        };

		A("战斗id");
		A("蓝方队伍Id");
		A("红方队伍Id");
		A("蓝方胜利次数");
		A("红方胜利次数");
		A("平局次数");

		sw.Write("\n");
		sw.Flush();
		sw.Close();
		fs.Close();
	}

	/// <summary>
	//模拟战斗结果结果计数输出
	/// </summary>
	/// <param name="ts">Ts.</param>
	/// <param name="allSimRets">All sim rets.</param>
	void StaticBattle(string ts, List<BattleSimRet> allSimRets)
	{
		// An empty list writes nothing and creates no file. Otherwise rows are appended after the
		// header columns that BattleHead2File wrote, and null entries are skipped.
		if (allSimRets.Count <= 0) return;

		String streamName = ts + "_" + name + ".txt";
		FileStream fs = new FileStream(streamName, File.Exists(streamName) ? FileMode.Append : FileMode.OpenOrCreate);
		StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("GB2312"));

		Action<object> A = (o) =>
		{
			sw.Write(o);
			sw.Write(Convert.ToChar(9));
		};


		for (int i = 0; i < allSimRets.Count; i++)
		{
			BattleSimRet Res = allSimRets[i];
			if (Res == null)
				continue;

			A(Res.Id);
			A(Res.BlueTeamId);
			A(Res.RedTeamId);
			A(Res.BlueWin);
			A(Res.RedWin);
			A(Res.NoWin);
			sw.Write("\n");
		}

		sw.Flush();
		sw.Close();
		fs.Close();
	}

	public enum E_BattleTeams
	{
		ConfigTeams = 1,	//配置中固定的队伍助攻衡测
		AutoTeams = 2,		//根据BattleRole组成的所有的可能队伍进行衡相关
		AllTeams = 3,		//所有队伍，模拟战场中，根据选择判断哪些队伍参战
	}
	/// <summary>
	/// Holds one blue/red team pairing's results and its counts of blue wins, red wins and draws.
	/// </summary>
	class BattleSimRet
	{
		public List<BattleResult> results;
		public int seed;

		public int BlueTeamId;
		public int RedTeamId;

		public int BlueWin;
		public int RedWin;
		public int NoWin;
		public int Id;
	}

    public void InitTable()
    {
		TableManager.InitTable_RoleBaseAttr();
        TableManager.InitTable_BattleAttr();
        TableManager.InitTable_BattleRole();
        TableManager.InitTable_BattleTeam();
    }
	public TeamRole GetTeam(int nTeamId)
	{
		// Auto teams are checked first, so an auto id that matches a table team id hides the table
		// team. The result is null when neither source has the id.
		if (mAutoTeams.ContainsKey(nTeamId)) return mAutoTeams[nTeamId];

		Tab_BattleTeam tBlueTeam = TableManager.GetBattleTeamByID(nTeamId, 0);
		return BattleEditorTools.Make(tBlueTeam);
	}
}
