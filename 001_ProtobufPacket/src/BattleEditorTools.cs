/*
 * Builds the battle start message for editor battles from table data and offers related helper
 * tools. The two team-level Make overloads give each side one wave, fill it through the per-side
 * overloads, which call the per-role Make, which calls Make(int) to build each role's attributes
 * and skills. FillBattleInitData runs last and rewrites parts of the finished message. The other
 * helpers list every 6-role combination of a role group, write teams to a tab-separated GB2312
 * file, turn table rows into TeamRole objects and turn battle events into debug strings.
 */
using Games.Table;
using PND;
using ProtobufPacket;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using UnityEngine;
using Games.GlobeDefine;

/// <summary>
/// 战斗相关共用方法
/// </summary>
public class BattleEditorTools
{
	//A、B队伍初始化信息
	public static BattleInitData Make(int nTeamIdA, int nTeamIdB)
	{
		// Both rows are fetched here only to check that the teams exist; the per-side Make looks
		// each team up again. If either team is missing, no message is built.
		Tab_BattleTeam tBlueTeam = TableManager.GetBattleTeamByID(nTeamIdA, 0);
		Tab_BattleTeam tRedTeam = TableManager.GetBattleTeamByID(nTeamIdB, 0);
		if (tBlueTeam == null || tRedTeam == null)
		{
			return null;
		}

		BattleInitData msg = new BattleInitData();
		// Each side gets exactly one wave, index 0, which matches waveMax = 1.
		msg.waveMax = 1;
		msg.blues = new List<WaveRoleData>();

		WaveRoleData waveBlue = new WaveRoleData();
		waveBlue.waveIndex = 0;
		waveBlue.roles = BattleEditorTools.Make(BattleSide.bs_Blue, nTeamIdA);
		msg.blues.Add(waveBlue);

		msg.reds = new List<WaveRoleData>();

		WaveRoleData waveRed = new WaveRoleData();
		waveRed.waveIndex = 0;
		waveRed.roles = BattleEditorTools.Make(BattleSide.bs_Red, nTeamIdB);
		msg.reds.Add(waveRed);

		// This must run after both sides are filled, because it overwrites values that the
		// per-role Make set on the blue roles.
		FillBattleInitData(ref msg);

		return msg;
	}

	/// <summary>
	/// 使得teamA和teamB进行战斗
	/// </summary>
	/// <param name="teamA"></param>
	/// <param name="teamB"></param>
	/// <returns></returns>
	public static BattleInitData Make(TeamRole teamA, TeamRole teamB)
	{
		// Only null is rejected here. A team whose CardRoleId is null still gives a message, but
		// its side has an empty role list with no hero either.
		if (teamA == null || teamB == null)
		{
			return null;
		}

		BattleInitData msg = new BattleInitData();
		msg.waveMax = 1;
		msg.blues = new List<WaveRoleData>();

		WaveRoleData waveBlue = new WaveRoleData();
		waveBlue.waveIndex = 0;
		waveBlue.roles = BattleEditorTools.Make(BattleSide.bs_Blue, teamA);
		msg.blues.Add(waveBlue);

		msg.reds = new List<WaveRoleData>();

		WaveRoleData waveRed = new WaveRoleData();
		waveRed.waveIndex = 0;
		waveRed.roles = BattleEditorTools.Make(BattleSide.bs_Red, teamB);
		msg.reds.Add(waveRed);

		FillBattleInitData(ref msg);

		return msg;
	}

	private static void FillBattleInitData(ref BattleInitData initData)
	{
		if (initData == null) return;

		foreach (WaveRoleData item in initData.blues)
		{
			foreach (RoleInitData role in item.roles)
			{
				// The per-role Make gives blue roles userObjId 1 and red roles -1, so after this
				// loop every role on both sides has -1.
				role.userObjId = -1;
			}
		}

        initData.queryOpts = new BattleResultQueryOption();
        initData.queryOpts.blueKill = true;
        BattleResultQueryRoleOption roleOpts = new BattleResultQueryRoleOption()
        {
            skillDamage = true,
            impactDamge = true,
            skillHeal = true,
            impactHeal=true,
        };
		initData.queryOpts.blueRoleOpts = roleOpts;
		initData.queryOpts.redRoleOpts = roleOpts;
	}
	/// <summary>
	/// 取得战斗初始化信息
	/// </summary>
	/// <param name="side">指定为蓝/红方</param>
	/// <param name="nTeamId">指定的机制Id</param>
	/// <returns></returns>
	public static List<RoleInitData> Make(BattleSide side, int nTeamId)
	{
		// Area ids by side: blue non-hero roles use area 0 and the blue hero uses 5; red non-hero
		// roles use 2 and the red hero uses 6.
		int nPosA = side == BattleSide.bs_Blue ? 0 : 2;
		int nPosB = side == BattleSide.bs_Blue ? 5 : 6;


		List<RoleInitData> roleArray = new List<RoleInitData>();
        Tab_BattleTeam tBlueTeam = TableManager.GetBattleTeamByID(nTeamId, 0);
        if (tBlueTeam == null)
        {
            //检查是否存在【nTeamId】队伍
            return roleArray;
        }

		//构造非英雄队员
		for (int i = 0; i < 6; ++i)
		{
			// Slots with id <= 0 are skipped, but battlePos stays the slot index. For example, if
			// only slots 0 and 3 are filled, the roles get battlePos 0 and 3.
			if (tBlueTeam.GetCardRoleIdbyIndex(i) <= 0) continue;

			// Null means the role id has no BattleRole row, and that slot is left out.
			RoleInitData roleData = Make(side, tBlueTeam.GetCardRoleIdbyIndex(i), i, nPosA, false);
			if (roleData != null)
			{
				roleArray.Add(roleData);
			}
		}
		//构造英雄
		RoleInitData roleHero = Make(side, tBlueTeam.HeroRoleId, 0, nPosB, true);
		// The hero is added last, with battlePos 0 in its own area, so it never shares an area
		// with the non-hero roles.
		if (roleHero != null)
		{
			roleArray.Add(roleHero);
		}

		return roleArray;
	}

	/// <summary>
	/// 根据配置的TeamRole构建小怪和英雄
	/// </summary>
	/// <param name="side"></param>
	/// <param name="team"></param>
	/// <returns></returns>
	public static List<RoleInitData> Make(BattleSide side, TeamRole team)
	{
		int nPosA = side == BattleSide.bs_Blue ? 0 : 2;
		int nPosB = side == BattleSide.bs_Blue ? 5 : 6;


		List<RoleInitData> roleArray = new List<RoleInitData>();
		// Unlike the id-based overload, this overload reads at most 6 slots and does not skip ids
		// <= 0. A -1 slot is dropped only if the role table lookup returns null for it.
		if (team == null || team.CardRoleId == null)
		{
			//检查是否存在【nTeamId】队伍
			return roleArray;
		}

		//构造非英雄队员
		for (int i = 0; i < 6 && i < team.CardRoleId.Length; ++i)
		{
			RoleInitData roleData = Make(side, team.CardRoleId[i], i, nPosA, false);
			if (roleData != null)
			{
				roleArray.Add(roleData);
			}
		}
		//构造英雄
		RoleInitData roleHero = Make(side, team.HeroRoleId, 0, nPosB, true);
		if (roleHero != null)
		{
			roleArray.Add(roleHero);
		}

		return roleArray;
	}

	/// <summary>
	/// Returns null when the role has no table row. Blue roles are marked with controller id 1 and
	/// red roles with -1, and every role spawns by the enter rule.
	/// </summary>
	public static RoleInitData Make(BattleSide side, int nRoleId, int nPos, int nPosArea, bool bHero)
	{
		Tab_BattleRole tRole = TableManager.GetBattleRoleByID(nRoleId, 0);
		if (tRole == null)
		{
			return null;
		}

		RoleInitData roleInfo = new RoleInitData()
		{
			battlePos = nPos,		//站位Id
			battlePosArea = nPosArea,		//蓝红方障转Id
			userObjId = side == BattleSide.bs_Blue ? 1 : -1,		//操控者Id
			spawnRule = (int)RoleSpawnRuleType.SpawnRule_InEnter,
			side = (int)side,
			roleInfo = Make(nRoleId),
		};
		roleInfo.roleInfo.isHeroCard = bHero;

		return roleInfo;
	}

	public static RoleInfo Make(int nRoleId)
	{
		// Needs both the BattleRole row and the row for its BattleRoleAttrId; if either is missing
		// it returns null.
		Tab_BattleRole tRole = TableManager.GetBattleRoleByID(nRoleId, 0);
		if (tRole == null)
		{
			return null;
		}
		Tab_BattleAttr tAttr = TableManager.GetBattleAttrByID(tRole.BattleRoleAttrId, 0);
		if (tAttr == null)
		{
			return null;
		}

		RoleInfo roleInfo = new RoleInfo();
		roleInfo.visualInfo = new RoleVisualInfo();
		roleInfo.visualInfo.modelId = 100;
		roleInfo.attrs = new Attrs();
		roleInfo.attrs.attrs = new List<Attr>();
		// Twelve attributes are added in a fixed order. Each GetAttrValue call looks up the
		// attribute rows again instead of reusing tAttr.
		roleInfo.attrs.attrs.Add(new Attr() { type = (int)AttrType.MaxHP, value = GetAttrValue(tRole, AttrType.MaxHP) });
		roleInfo.attrs.attrs.Add(new Attr() { type = (int)AttrType.Speed, value = GetAttrValue(tRole, AttrType.Speed) });
		roleInfo.attrs.attrs.Add(new Attr() { type = (int)AttrType.Attack, value = GetAttrValue(tRole, AttrType.Attack) });
		roleInfo.attrs.attrs.Add(new Attr() { type = (int)AttrType.Defense, value = GetAttrValue(tRole, AttrType.Defense) });
		roleInfo.attrs.attrs.Add(new Attr() { type = (int)AttrType.CritChance, value = GetAttrValue(tRole, AttrType.CritChance) });
		roleInfo.attrs.attrs.Add(new Attr() { type = (int)AttrType.CritEffect, value = GetAttrValue(tRole, AttrType.CritEffect) });
		roleInfo.attrs.attrs.Add(new Attr() { type = (int)AttrType.DmgEnhance, value = GetAttrValue(tRole, AttrType.DmgEnhance) });
		roleInfo.attrs.attrs.Add(new Attr() { type = (int)AttrType.DmgReduce, value = GetAttrValue(tRole, AttrType.DmgReduce) });
		roleInfo.attrs.attrs.Add(new Attr() { type = (int)AttrType.HealEnhance, value = GetAttrValue(tRole, AttrType.HealEnhance) });
		roleInfo.attrs.attrs.Add(new Attr() { type = (int)AttrType.HealRecvEnhace, value = GetAttrValue(tRole, AttrType.HealRecvEnhace) });
		roleInfo.attrs.attrs.Add(new Attr() { type = (int)AttrType.ImpactChance, value = GetAttrValue(tRole, AttrType.ImpactChance) });
		roleInfo.attrs.attrs.Add(new Attr() { type = (int)AttrType.ImpactResist, value = GetAttrValue(tRole, AttrType.ImpactResist) });

		// Skill ids come from the base attribute row first and then the orbment row, with
		// duplicates removed. See GetSkillIds.
		List<int> skillIds = GetSkillIds(tRole);
        roleInfo.skillInfos = new List<SkillInfo>();
        for (int i = 0; i < skillIds.Count; ++i)
        {
            roleInfo.skillInfos.Add(new SkillInfo() { skillID = skillIds[i] });
        }

		roleInfo.cardId = 10; roleInfo.roleBaseID = tRole.RoleBaseAttrId; roleInfo.monsterId = -1;

		return roleInfo;
	}
	/// <summary>
	/// 获取角色技能列表
	/// </summary>
	/// <param name="tRole"></param>
	/// <returns></returns>
	public static List<int> GetSkillIds(Tab_BattleRole tRole)
	{
		// Ids <= -1 are skipped and repeats keep only their first place. For example, base skills
		// [3,-1,5] plus orbment skills [5,7] give [3,5,7]. If the base attribute row is missing,
		// the result is empty even when the orbment row has skills.
		List<int> skillIds = new List<int>();
		Tab_BattleAttr tAttr = TableManager.GetBattleAttrByID(tRole.BattleRoleAttrId, 0);
		if (tAttr == null)
		{
			return skillIds;
		}
		for (int i = 0; i < tAttr.getSkillCount(); ++i)
		{
			if (tAttr.GetSkillbyIndex(i) <= -1) continue;

			if (skillIds.Contains(tAttr.GetSkillbyIndex(i))) continue;

			skillIds.Add(tAttr.GetSkillbyIndex(i));
		}

		Tab_BattleAttr tOrbment = TableManager.GetBattleAttrByID(tRole.OrbmentAttrId, 0);
		if (tOrbment != null)
		{
			for (int i = 0; i < tOrbment.getSkillCount(); ++i)
			{
				if (tOrbment.GetSkillbyIndex(i) <= -1) continue;

				if (skillIds.Contains(tOrbment.GetSkillbyIndex(i))) continue;

				skillIds.Add(tOrbment.GetSkillbyIndex(i));
			}
		}

		return skillIds;
	}

	/// <summary>
	/// The fixed part comes from the role's base attribute row. Types not in the switch stay 0. If
	/// the role or its base row is missing, the result is 0.
	/// </summary>
	public static int GetAttrValue(Tab_BattleRole tRole, AttrType eType)
	{
		if (tRole == null) return 0;
		Tab_BattleAttr tAttr = TableManager.GetBattleAttrByID(tRole.BattleRoleAttrId, 0);
		if (tAttr == null) return 0;

		int nFixValue = 0;
		switch (eType)
		{
			case AttrType.MaxHP: nFixValue = tAttr.MaxHP; break;
			case AttrType.Speed: nFixValue = tAttr.Speed; break;
			case AttrType.Attack: nFixValue = tAttr.Attack; break;
			case AttrType.Defense: nFixValue = tAttr.Defense; break;
			case AttrType.CritChance: nFixValue = tAttr.CritChance; break;
			case AttrType.CritEffect: nFixValue = tAttr.CritEffect; break;
			case AttrType.DmgEnhance: nFixValue = tAttr.DmgEnhance; break;
			case AttrType.DmgReduce: nFixValue = tAttr.DmgReduce; break;
			case AttrType.HealEnhance: nFixValue = tAttr.HealEnhance; break;
			case AttrType.HealRecvEnhace: nFixValue = tAttr.HealRecvEnhace; break;
			case AttrType.ImpactChance: nFixValue = tAttr.ImpactChance; break;
			case AttrType.ImpactResist: nFixValue = tAttr.ImpactResist; break;
		}

		int  nPerValue= 0;
		// A percent bonus comes only from the orbment row, and only for Attack, Defense, MaxHP and
		// Speed. Every other type gets a percent of 0.
		if (tRole.OrbmentAttrId > -1)
		{
			Tab_BattleAttr tOrbmentAttr = TableManager.GetBattleAttrByID(tRole.OrbmentAttrId, 0);
			if (tOrbmentAttr != null)
			{
				switch (eType)
				{
					case AttrType.Attack: nPerValue = tOrbmentAttr.AttackPercent; break;
					case AttrType.Defense: nPerValue = tOrbmentAttr.DefensePercent; break;
					case AttrType.MaxHP: nPerValue = tOrbmentAttr.MaxHPPercent; break;
					case AttrType.Speed: nPerValue = tOrbmentAttr.SpeedPercent; break;
					default:
						nPerValue = 0; break;
				}
			}
		}

		//不允许属性值为负
		if (nFixValue < 0) nFixValue = 0;
		// Both parts are clamped at 0 before AttrTool.GetAttrValue combines them.
		if (nPerValue < 0) nPerValue = 0;

		return AttrTool.GetAttrValue(nFixValue, nPerValue);
	}

	/// <summary>
	/// Returns every n-element subset of t as arrays of values, in index order within each array,
	/// or null when t has fewer than n items. The result has C(t.Length, n) entries.
	/// </summary>
	public static List<int[]> GetCombination(int[] t, int n)
	{
		if (t.Length < n)
		{
			return null;
		}
		int[] b = new int[n];
		List<int[]> list = new List<int[]>();
		GetCombination(ref list, t, t.Length, n, b, n);
		return list;
	}
	private static void GetCombination(ref List<int[]> list, int[] t, int n, int m, int[] b, int M)
	{
		// b holds the chosen indices. This level sets slot m-1 to each index from n-1 down to m-1,
		// then recurses on the indices below it for the remaining m-1 slots. For example, with
		// t={a,b,c} and n=2 the order is [b,c], [a,c], [a,b].
		for (int i = n; i >= m; i--)
		{
			b[m - 1] = i - 1;
			if (m > 1)
			{
				GetCombination(ref list, t, i - 1, m - 1, b, M);
			}
			else
			{
				if (list == null)
					list = new List<int[]>();

				// b is reused across the recursion, so each finished choice is copied into a new
				// array c before it is stored.
				int[] c = new int[M];
				for (int j = 0; j < b.Length; j++)
				{
					c[j] = t[b[j]];
				}
				list.Add(c);
			}
		}
	}

	/// <summary>
	/// 自动生成的所有可能存在的team输出到文件
	/// </summary>
	/// <param name="ts">输出的文件名，包含扩展名</param>
	/// <param name="teams"></param>
	public static void StaticAutoTeams(string ts, Dictionary<int, TeamRole> teams)
	{
		// FileMode.Create overwrites an existing file. Each value is followed by a tab, including
		// the last column, and rows end with "\n".
		FileStream fs = new FileStream(ts, FileMode.Create, FileAccess.Write);
		StreamWriter sw = new StreamWriter(fs, Encoding.GetEncoding("GB2312"));
		//输出列 id name
		Action<object> A = (o) =>
		{
			sw.Write(o);
			sw.Write(Convert.ToChar(9));
		};

		A("TeamId");
		A("HeroId");
		A("pos0");
		A("pos1");
		A("pos2");
		A("pos3");
		A("pos4");
		A("pos5");
		sw.Write("\n");

		foreach (KeyValuePair<int, TeamRole> item in teams)
		{
			A(item.Key);
			A(item.Value.HeroRoleId);
			for (int i = 0; i < 6; ++i)
			{
				// Missing slots are written as -1, so every row has exactly six position columns.
				if (item.Value.CardRoleId == null || item.Value.CardRoleId.Length <= i)
					A(-1);
				else
					A(item.Value.CardRoleId[i]);
			}
			sw.Write("\n");
		}

		sw.Flush();
		sw.Close();
		fs.Close();
	}

	public static TeamRole Make(Tab_BattleTeam tTeam)
	{
		// The fields are filled by TeamRole.Init from the table row.
		if (tTeam == null) return null;

		TeamRole team = new TeamRole();
		team.Init(tTeam);

		return team;
	}

	/// <summary>
	/// 战斗事件转字符串
	/// </summary>
	/// <param name="e"></param>
	/// <returns></returns>
	public static string BattleEventToString(BattleEvent e)
	{
		StringBuilder str = new StringBuilder();
		// Writes the event type's enum name, followed by bracketed details for Skill and Parallel
		// events only. Any other type shows just its name.
		str.Append((BattleEventType)e.type);
		switch (e.type)
		{
			case (int)BattleEventType.Skill:
				{
					str.Append("[");
					str.Append(" cast:" + e.skillEvent.casterID);
					str.Append(" tar:" + e.skillEvent.targetID);
					str.Append(" skill:" + e.skillEvent.usedSkillID);
					str.Append("]");
					break;
				}
			case (int)BattleEventType.Parallel: {
					str.Append("[");
					// Appends whatever the events value gives through
					// StringBuilder.Append(object).
					str.Append(e.parallelEvent.events);
					str.Append("]");
					break;
			}
		}
		return str.ToString();
	}

	public static string BattleEventToString(List<BattleEvent> list)
	{
		// Event strings are joined with no separator between them.
		string s = string.Empty;
		foreach (BattleEvent e in list)
		{
			s += BattleEventToString(e);
		}

		return s;
	}
}
