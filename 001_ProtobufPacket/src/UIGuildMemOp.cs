/*
 * A pop-up menu of actions on another guild member, opened from a member row. Init decides which
 * buttons appear from the player's privilege, the member's privilege and job, friendship and days
 * offline, then fills in name, level, photo and head frame. Each button handler sends a guild
 * operation or request, most after an OK/Cancel dialog, and closes the menu. Promotion either
 * applies the only allowed job or opens UIGuildJobSet, whose choice comes back through
 * OnChooseJob. Button changes resize the background through the grid's reposition callback.
 */
using UnityEngine;
using Games;
using Games.LogicObj;
using Games.Guild;
using Games.GlobeDefine;
using Games.FinAudit;
using Games.Table;
using FastBuf;
using System;

public class UIGuildMemOp : MonoBehaviour {
	// Comp
	[SerializeField]
    private UILabel m_lblName;
	[SerializeField]
	private UILabel m_lblLevel;
	[SerializeField]
	private UISprite m_Photo;
	[SerializeField]
	private UITexture m_PhotoCustom;
	[SerializeField]
	private UISprite m_HeadFrame;
	[SerializeField]
	private UIGrid m_gridBtn;
	[SerializeField]
	private GameObject m_btnPromotion;
	[SerializeField]
	private GameObject m_btnDemotion;
	[SerializeField]
	private GameObject m_btnImpeachment;
	[SerializeField]
	private GameObject m_btnKick;
	[SerializeField]
	private GameObject m_btnDemise;
	[SerializeField]
	private GameObject m_btnAddFriend;
	[SerializeField]
	private GameObject m_btnSocialSpace;
	[SerializeField]
	private UIGuildJobSet m_WinPromotion;
	[SerializeField]
	private UISprite m_BgSprite; // 底图背景

	// Var
	// 操作面板所作用的公会成员
	private GuildMember m_MemberRef = null;
	// 可提升至的职位
	private System.Collections.Generic.List<int> m_CanSetJobs = null;

	// Prop
	private ulong GuildId { get { return GameManager.PlayerDataPool.GuildData.Guid; } }

	void Awake() {
		// Every grid reposition, including the one requested at the end of Init, re-anchors the
		// background to the last button.
		m_gridBtn.onReposition = UpdateBg;
	}

	// Func
	public bool Init(GuildMember other) {
		m_MemberRef = other;

		// Passing null to Init is how a member row hides this menu.
		if (m_MemberRef == null)
		{
			gameObject.SetActive(false);
			return false;
		}

		// The player's own entry gets no menu, and the panel's visibility is left as it was.
		if (m_MemberRef.Guid == LoginData.user.guid)
		{
			return false;
		}

		// The job picker starts closed each time the menu opens.
		m_WinPromotion.gameObject.SetActive(false);

		ProtobufPacket.GuildPrivilege rMyPriv = GameManager.PlayerDataPool.GuildData.MyPriv;
		ProtobufPacket.GuildPrivilege rMemPriv = m_MemberRef.Privilege;
		bool bShow = true;		// 是否打开弹出菜单
		bool bShowTmp = false;	// 临时
		// 可添加好友
		bShowTmp = !GameManager.PlayerDataPool.Friends.IsExist(m_MemberRef.Guid);
		m_btnAddFriend.SetActive(bShowTmp);
		bShow |= bShowTmp;

		// 可进入时空
		bShowTmp = Games.GlobeDefine.GlobeVar._GameConfig.m_bIsSocialSpaceOpen;
		m_btnSocialSpace.SetActive(bShowTmp);
		bShow |= bShowTmp;
		
		// 默认不操作
		m_btnPromotion.SetActive(false);
		m_btnDemotion.SetActive(false);

		// 是否有操作权限(官员比普通弟子权限高)
		bool _isPowerful = GuildTools.IsPowerful(rMyPriv, rMemPriv);
		// 有提升至的职位列表
		m_CanSetJobs = GuildTools.GetCanSetJobs(m_MemberRef);
		// Promotion and demotion need a privilege above the target's. Promotion is offered only to
		// a member whose job value is 3 and who has at least one allowed job; demotion is offered
		// to any member whose job is not 3.
		if (_isPowerful) {
			// 该职位且有可提升的职位才可提升
			bShowTmp = m_MemberRef.Job == 3 && m_CanSetJobs.Count > 0;
			m_btnPromotion.SetActive(bShowTmp);
			bShow |= bShowTmp;
			
			// 有权限且不是该职位就可以降
			bShowTmp = m_MemberRef.Job != 3;
			m_btnDemotion.SetActive(bShowTmp);
			bShow |= bShowTmp;
		}

		// 离线时间
		TimeSpan _timeSpan = Utils.GetTimeFromLastOnline(m_MemberRef.LastLogin, m_MemberRef.LastLogout);
		// TotalDays is cut to whole days, e.g. 6.9 days offline counts as 6, and is compared with
		// the threshold for the player's privilege.
		int _minuteNum = (int)_timeSpan.TotalDays;
		bShowTmp = 
			rMyPriv == ProtobufPacket.GuildPrivilege.GP_ADMIN && _minuteNum >= Games.GlobeDefine.GlobeVar._GameConfig.m_GuildImpeachTime4Admin
			|| rMyPriv == ProtobufPacket.GuildPrivilege.GP_REGULAR && _minuteNum >= Games.GlobeDefine.GlobeVar._GameConfig.m_GuildImpeachTime4Regular;
		// 只能弹劾掌门
		bShowTmp &= rMemPriv == ProtobufPacket.GuildPrivilege.GP_OWNER;
		// Impeachment needs admin or regular privilege, enough days offline for that privilege,
		// and an owner as the target.
		m_btnImpeachment.SetActive(bShowTmp);
		bShow |= bShowTmp;

		// 能提升或降职都能踢出
		bShowTmp = _isPowerful;
		m_btnKick.SetActive(bShowTmp);
		bShow |= bShowTmp;

		// 门主能传位且传位对象不能是门主
		bShowTmp = rMyPriv == ProtobufPacket.GuildPrivilege.GP_OWNER && rMemPriv != ProtobufPacket.GuildPrivilege.GP_OWNER;
		m_btnDemise.SetActive(bShowTmp);
		bShow |= bShowTmp;

		// Because bShow starts true, each |= above leaves it true, and the menu opens for every
		// other member.
		gameObject.SetActive(bShow);
		// 重定位立刻
		m_gridBtn.repositionNow = true;

		if (!bShow) return bShow;

		m_lblName.text = m_MemberRef.Name;
		m_lblLevel.text = m_MemberRef.Level.ToString();

		// 图片公用
		m_Photo.spriteName = String.Empty;
		// The preset sprite shows until the custom photo loads; OnLoadIconFinish then hides it.
		m_Photo.gameObject.SetActive(true);
		LoadTextureController.LoadTexture(m_MemberRef.Icon, LoadTextureController.BucketType.Head,
			m_PhotoCustom, m_Photo, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);

		// 刷新头像框
		HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, other.HeadFrame);
		return bShow;
	}

	// 刷新底图背景，弹出按键根据内容调整长度
	private void UpdateBg() {
		// index最后一个节点为按钮
		System.Collections.Generic.List<Transform> nodes = m_gridBtn.GetChildList();
		if (nodes != null && nodes.Count > 0) {
			// Anchoring the background's bottom edge to the last child makes it grow or shrink
			// with the number of buttons.
			m_BgSprite.bottomAnchor.target = nodes[nodes.Count - 1];
		}

		m_BgSprite.UpdateAnchors();
	}

	public void OnLoadIconFinish(bool bSucc, string textureName) {
		// Unity treats a destroyed component as null, so a load that finishes after the menu is
		// gone stops here. The preset is hidden whenever a custom texture target exists, whatever
		// bSucc says.
		if (this == null) return;
		if (m_MemberRef == null) return;
		// 不存在自定义图片显示预定图片
		if (m_PhotoCustom == null) return;
		// 存在自定义图片隐藏预设图片
		m_Photo.gameObject.SetActive(false);
	}

	public void OnClickClose() {
		gameObject.SetActive(false);
	}

	// 点击选择职位
	private void OnChooseJob(int nJob) {
		if (m_MemberRef == null) return;

		Games.Table.Tab_GuildJob targetJob = Games.Table.TableManager.GetGuildJobByID(nJob, 0);
		if (targetJob == null) return;

		// 性别不匹配的官职修改
		if (targetJob.Sex > 0 && targetJob.Sex != m_MemberRef.Sex) {
			Games.Utils.CenterNotice(8068, false);
			return;
		}

		// 弹出确认框
		MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(8049, m_MemberRef.Name, targetJob.Name),StrDictionary.GetDicByID(5710),
		                                  () => {
			// Uses the member's own GuildId and passes the chosen job; the menu closes only after
			// OK.
			Guild.SendTypicalOperation (ProtobufPacket.GuildOperation.GO_PROMOTION, m_MemberRef.GuildId, m_MemberRef.Guid, nJob);
			OnClickClose ();
		});
	}

	// 菜单选项处理:提升
	public void OnPromotion() {
		if (m_MemberRef == null) return;
		if (m_CanSetJobs == null || m_CanSetJobs.Count <= 0) return;

		// A single allowed job is applied at once; several open the picker, which is toggled, so a
		// second click closes it.
		if (m_CanSetJobs.Count == 1) {
			// 单个选项直接设置对应选项
			OnChooseJob(m_CanSetJobs[0]);
		}
		else {
			// 弹出选择
			m_WinPromotion.gameObject.SetActive(!m_WinPromotion.gameObject.activeSelf);
			m_WinPromotion.Init(m_MemberRef);
			// The callback is set after Init, so the picker reports its choice to OnChooseJob.
			m_WinPromotion.OnChooseJob = OnChooseJob;
		}
	}
	

	// 菜单选项处理:降职
	public void OnDemotion() {
		if (m_MemberRef == null) return;
		MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(5531, m_MemberRef.Name), StrDictionary.GetDicByID(5710),
			() => {
			// The dialog can be confirmed after the menu was reset with null, so the member is
			// checked again inside the callback.
			if (m_MemberRef != null) {
				Guild.SendTypicalOperation(ProtobufPacket.GuildOperation.GO_DEMOTION, GuildId, m_MemberRef.Guid, 2);
				OnClickClose();
			}
		});
	}
	
	// 菜单选项处理:弹劾
	public void OnImpeachment() {
		if (m_MemberRef == null) return;
		// Impeachment is sent at once, without a confirmation dialog.
		Guild.SendTypicalOperation(ProtobufPacket.GuildOperation.GO_IMPEACHMENT, GuildId, m_MemberRef.Guid, 2);
		OnClickClose();
	}

	// 菜单选项处理:踢出
	public void OnKick() {
		if (m_MemberRef == null) return;
		MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(5539, m_MemberRef.Name), StrDictionary.GetDicByID(5710),
			() => {
			if (m_MemberRef != null) {
				Guild.SendTypicalOperation(ProtobufPacket.GuildOperation.GO_DEL_MEM, GuildId, m_MemberRef.Guid, 2);
				OnClickClose();
			}
		});
	}
	
	// 菜单选项处理:传位
	public void OnDemise() {
		if (m_MemberRef == null) return;
		// 进行确认
		MessageBoxController.OpenOKCancel(
			StrDictionary.GetDicByID(5534, Games.Utils.GetGuildPriv(m_MemberRef.Privilege), m_MemberRef.Name), StrDictionary.GetDicByID(5710),
			() => {
			if (m_MemberRef != null) {
				Guild.SendTypicalOperation(ProtobufPacket.GuildOperation.GO_DEMISE, GuildId, m_MemberRef.Guid, 2);
				OnClickClose();
			}
		});
	}
	
	// 菜单选项处理:添加好友
	public void OnAddFriend() {
		if (m_MemberRef == null) return;
		// UInt64.MaxValue marks a member with no real id, and no request is sent for it.
		if (m_MemberRef.Guid == ulong.MaxValue) return;

		// 已在好友列表直接提示
		bool bFriendFlat = GameManager.PlayerDataPool.Friends.IsExist(m_MemberRef.Guid);
		// If the member is already a friend, a notice names them and the menu stays open.
		if (bFriendFlat) {
			Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5343}", m_MemberRef.Name), false);
			return;
		}

		Games.Utils.ReqAddFriend(m_MemberRef.Guid, String.Empty);
		OnClickClose();
	}
	
	// 菜单选项处理:进入好友时空
	public void OnClickVisitSpace() {
		if (m_MemberRef == null) return;
		if (m_MemberRef.Guid == ulong.MaxValue) return;

		Games.Utils.ReqVisitSpace(m_MemberRef.Guid);
		OnClickClose();
	}

	// 菜单选项处理:进入聊天
	public void OnClickChat() {
		if (m_MemberRef == null) return;
		if (m_MemberRef.Guid == ulong.MaxValue) return;

		Utils.ReqBeginChat(m_MemberRef.Guid, m_MemberRef.Name, m_MemberRef.Icon, (int)m_MemberRef.Level, m_MemberRef.HeadFrame);
		OnClickClose();
	}

    public void OnClickViewBg()
    {
        if (m_MemberRef == null)
        {
            return;
        }

        // Opens the photo viewer without closing the menu.
        ViewBgIconController.ViewBgIcon(m_MemberRef.Icon, m_MemberRef.Name);
    }
}
