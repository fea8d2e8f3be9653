/*
 * Edits the guild slogan or the announcement in one input box: Init picks the field by state, and
 * OnClickSend submits it. Init caps the text at 16 characters for the slogan and 50 for the
 * announcement, and fills in the current value.
 */
using UnityEngine;
using System;
using Games;
using Games.GlobeDefine;
using Games.Events;
using Games.Guild;

// 通用设置字符串的输入框
public class UIGuildInputBox : MonoBehaviour
{
	// Comp
	[SerializeField]
	private UIInputBoxEx m_input;
	private Guild m_GuildRef = null;

	// Var
	// 状态值
	private State m_State;

	// Func
	// 通用初始化
	public void Init(State state) {
		m_State = state;
		m_GuildRef = GameManager.PlayerDataPool.GuildData;
		// An invalid guild leaves the input untouched, but the state and the guild reference are
		// still kept for OnClickSend.
		if (!m_GuildRef.Valid) return;

		switch (m_State)
		{
		// 公会格言
		case State.SLOGEN:
			m_input.m_nCharacterLimit = 16;
			m_input.value = m_GuildRef.Slogen;
			break;
		// 公告处理
		case State.ANNOUNCEMENT:
			m_input.m_nCharacterLimit = 50;
			m_input.value = m_GuildRef.Annoucement;
			break;
		}
	}

	// 提交输入内容
	public void OnClickSend() {
		if (m_GuildRef != null) {
			switch (m_State)
			{
			// 公会格言
			case State.SLOGEN:
				// A slogan flagged by the space filter shows a notice and keeps the box open.
				if (ChatFilter.IsStrFiltered(m_input.value, Games.GlobeDefine.STRFILTER_TYPE.STRFILTER_SPACE)) {
					Games.Utils.CenterNotice(5522, false);
					return;
				}

				// An unchanged slogan is advertised again instead of being sent as a change.
				if (!String.Equals(m_GuildRef.Slogen, m_input.value))
					Guild.SendStringOperation(ProtobufPacket.GuildOperation.GO_MOD_SLOGEN, m_GuildRef.Guid, m_input.value);
				else 
					Guild.SendAdvertise(m_GuildRef.Guid);
				break;
			// 公告处理
			case State.ANNOUNCEMENT:
				// 空格过滤
				string _str = ChatFilter.StrFilter_Space(m_input.value);
				Guild.SendStringOperation(ProtobufPacket.GuildOperation.GO_MOD_ANNOUNCEMENT, m_GuildRef.Guid, _str);
				break;
			}
		}

		OnClickClose();
	}

	public void OnClickClose() {
		// While the input field still has focus the box stays open, and this also applies when
		// OnClickSend finishes.
		if (m_input != null && m_input.m_Input != null && m_input.m_Input.isSelected)
		{
			return;
		}
		gameObject.SetActive(false);
    }

	// 状态
	public enum State {
		SLOGEN,	// 格言
		ANNOUNCEMENT,	// 公告
	}
}
