/*
 * Shows one guild message line in one of two labels: the content label for server messages, the
 * time label for plain text. Init(GuildLogItem) picks between them, Init(_GuildMessage) always
 * uses the content label, and Init(string) always uses the time label.
 */
using FastBuf;
using Games;
using Games.Table;
using Games.Guild;
using UnityEngine;

public class UIGuildMessage : MonoBehaviour {
	// Comp
	[SerializeField]
	UILabel m_lblContent;
	[SerializeField]
	UILabel m_lblTime;

	// Var
	// 选项存储的数据
	private ProtobufPacket._GuildMessage m_MsgRef;

	private GuildLogItem m_LogItem;

	public void Init(GuildLogItem item) {
		// Both labels are hidden first, so a null item leaves the line blank.
		m_lblTime.gameObject.SetActive(false);
		m_lblContent.gameObject.SetActive(false);
		if (item == null) return;

		m_LogItem = item;

		if (item.Message != null)
		{
			m_lblContent.gameObject.SetActive(true);
			// The content is looked up in the server string dictionary before it is shown.
			m_lblContent.text = StrDictionary.GetServerDictionaryFormatString(item.Message.Content);
		}
		else
		{
			m_lblTime.gameObject.SetActive(true);
			m_lblTime.text = item.Content;
		}
	}

	/// <summary>
	/// 通用初始化
	/// </summary>
	/// <param name="msg"></param>
	public void Init(ProtobufPacket._GuildMessage msg) {
		m_MsgRef = msg;

		// A null message keeps the labels from the previous use.
		if (m_MsgRef == null) return;

		// 此消息CLIENT 不显示时间戳
		m_lblTime.gameObject.SetActive(false);
		m_lblContent.gameObject.SetActive(true);

		// 消息Content为服务器字典
		m_lblContent.text = StrDictionary.GetServerDictionaryFormatString(m_MsgRef.Content);
	}

	public void Init(string str) {
		m_lblTime.gameObject.SetActive(true);
		m_lblContent.gameObject.SetActive(false);
		m_lblTime.text = str;
	}
}
/// <summary>
/// Holds either a server message or plain text; when Message is set, Init shows it and ignores
/// Content.
/// </summary>
public class GuildLogItem {
	public string Content { get; set; }
	public ProtobufPacket._GuildMessage Message { get; set; }
}
