/*
 * Fills a pooled grid of job items with the jobs a member may be given, and passes the picked job
 * to OnChooseJob before hiding itself. Items come from the grid's children, inactive ones
 * included, so the grid works as a fixed pool that each Init reuses.
 */
using UnityEngine;
using System.Collections.Generic;
using Games;
using Games.Table;
using Games.Guild;

public class UIGuildJobSet : MonoBehaviour {
	public delegate void ChooseJob(int nJob);
	public ChooseJob OnChooseJob;
	// Comp
	public UIGrid m_Grid;

	// Var
	// 当前供选择的成员
	private GuildMember m_Member;

	public void Init(GuildMember rMem) {
		if (rMem == null)
			return;

		m_Member = rMem;
		Guild _refGuild = GameManager.PlayerDataPool.GuildData;
		UIGuildJobSetItem[] items = m_Grid.GetComponentsInChildren<UIGuildJobSetItem>(true);
		ProtobufPacket.GuildPrivilege rMyPriv = _refGuild.MyPriv;
		int nItemCount = 0;

		// 获取这类成员允许设置的职位
		List<int> canSetJobs = GuildTools.GetCanSetJobs(rMem);

		// With one job or none, the items are left as they were; UIGuildMemOp applies a single job
		// directly.
		if (canSetJobs == null || canSetJobs.Count <= 1) {
			// 正常情况下不应该出现调用类似设置
			return;
		}

		for (int i = 0; i < canSetJobs.Count; ++i) {
			// Jobs beyond the pool size are dropped, and leftover items are hidden below.
			if (nItemCount >= items.Length) break;
			items[nItemCount].Init(canSetJobs[i], GuildTools.GetGuildJobName(canSetJobs[i]));
			items[nItemCount].OnChooseJob = OnClickJob;
			++nItemCount;
		}

		for (int i = nItemCount; i < items.Length; ++i) {
			items[i].gameObject.SetActive(false);
		}

		m_Grid.Reposition();
	}

	public void OnClickJob(int nJob) {
		if (OnChooseJob != null)
			OnChooseJob(nJob);
		this.gameObject.SetActive(false);
	}
}
