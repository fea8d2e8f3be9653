/*
 * One row in the guild member list, showing a member's name, job, level, online state, sex,
 * vitality and photo. Clicking the row calls OnChoose with the row, marks it selected and opens
 * the shared action panel for its member. OnHideMemMenu clears the selection and closes that panel
 * by passing null. MemberRef exposes the member the row holds.
 */
using UnityEngine;
using System;
using Games.LogicObj;
using Games.GlobeDefine;
using Games.Guild;
using Games.FinAudit;
using FastBuf;

// 当前版本的公会成员列表组件
public class UIGuildMember : MonoBehaviour
{
	public delegate void OnChooseItem(UIGuildMember mem);
	public OnChooseItem OnChoose;
	[SerializeField]
	UILabel m_lblName;	// 名称
	[SerializeField]
	UILabel m_lblPrivilege;	// 权限
	[SerializeField]
	UILabel m_lblLevel;	// 等级
	[SerializeField]
	UISprite m_Photo;	// 头像
	[SerializeField]
	UISprite m_HeadFrame;   // 头像框
	[SerializeField]
	UITexture m_PhotoCustom; // photo的覆盖（用于显示自定义头像
	[SerializeField]
	UILabel m_lblOnlineState; // 在线状态
	[SerializeField]
	GameObject m_Selected; // 选中修饰图片
	[SerializeField]
	UILabel m_lbActiveValue;		// 公会成员活跃度(领取奖励使用)
	[SerializeField]
	GameObject[] m_ObjSex; // 性别
	[SerializeField]
	UIGuildMemOp m_btnPanel; // 操作面板

	protected GuildMember m_MemberRef = null;
	
	public GuildMember MemberRef { get { return m_MemberRef; } }
	
	// 初始化
	public virtual void Init(GuildMember mem, bool bSelect = false) {
		// 设置公会成员对象的引用
		m_MemberRef = mem;
		// A null member returns at once and leaves the labels from the previous member in place.
		if (m_MemberRef == null) return;

		// 名称
		m_lblName.text = m_MemberRef.Name;
		// 官职
		if (m_lblPrivilege != null)
			m_lblPrivilege.text = GuildTools.GetGuildJobName(mem.Job);
	
		m_lblLevel.text = m_MemberRef.Level.ToString();
		// 上下线时间处理
		m_lblOnlineState.text = Games.Utils.GetOnlineState(m_MemberRef.LastLogin, m_MemberRef.LastLogout);

		// 性别
		SetSex(m_ObjSex, m_MemberRef.Sex);

		if (m_lbActiveValue != null)
		{
			m_lbActiveValue.text = m_MemberRef.Vitality.ToString();
		}

		// 使用预设先
		m_Photo.spriteName = String.Empty;
		m_Photo.gameObject.SetActive(true);

		// 选中
		SetSelect(bSelect);

		// 头像框
		HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, mem.HeadFrame);

		// The preset sprite stays visible until the custom photo loads; OnLoadIconFinish then
		// hides it.
		LoadTextureController.LoadTexture(m_MemberRef.Icon, LoadTextureController.BucketType.Head,
			m_PhotoCustom, m_Photo, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
	}
	
	public void OnLoadIconFinish(bool bSucc, string textureName) {
		// Unity treats a destroyed component as null, so a load that finishes after the row is
		// gone stops here.
		if (this == null) return;
		if (m_MemberRef == null) return;
		// 不存在自定义图片显示预定图片
		if (m_PhotoCustom == null) return;
		// 存在自定义图片隐藏预设图片
		m_Photo.gameObject.SetActive(false);
	}
	
	// 显示操作菜单
	public void OnShowMemMenu()
	{
		// The choose callback runs before this row is marked selected.
		if (OnChoose != null) OnChoose(this);
		SetSelect(true);

		if (m_btnPanel == null) return;
		// The panel hides itself when the row holds no member, and opens no menu for the player's
		// own entry.
		m_btnPanel.Init(m_MemberRef);
	}

	// 隐藏操作菜单
	public void OnHideMemMenu() {
		SetSelect(false);

		if (m_btnPanel == null) return;
		m_btnPanel.Init(null);
	}

	/// <summary>
	/// 设置选中状态
	/// </summary>
	/// <param name="bSelect"></param>
	public void SetSelect(bool bSelect) {
		if (m_Selected != null) m_Selected.SetActive(bSelect);
	}

	/// <summary>
	/// 设置性别
	/// </summary>
	/// <param name="objs"></param>
	public void SetSex(GameObject[] objs, int nSex) {
		if (objs == null) return;
		for (int i = 0; i < objs.Length; i++)
		{
			if (objs[i] == null) continue;
			// Only the object at index nSex is shown, e.g. nSex 1 with two objects shows the
			// second; a value outside the array hides them all.
			objs[i].SetActive(i == nSex);
		}
	}

	// 点击设置菜单
	private void OnClick()
	{
		// NGUI sends OnClick by name to the clicked object, so this private method still runs.
		OnShowMemMenu();
	}
}
