/*
 * Sets the emoji panel's height once at start, based on the screen shape and which chat windows
 * are open, and keeps its x position.
 */
using UnityEngine;

public class ChatEmojOffsetPosition : MonoBehaviour
{
	private void Start()
	{
		// A 1920 by 1080 screen gives about 1.78 and uses -330; narrower screens use -430 when
		// quick chat is open without the evaluate window, and -230 otherwise.
		if ((float)Screen.width / (float)Screen.height >= 1.7f)
		{
			this.m_ChatEmojOffset.transform.localPosition = new Vector3(this.m_ChatEmojOffset.transform.localPosition.x, -330f, 0f);
			return;
		}
		if (QuickChatController.Ins != null && EvaluateController.Ins == null)
		{
			this.m_ChatEmojOffset.transform.localPosition = new Vector3(this.m_ChatEmojOffset.transform.localPosition.x, -430f, 0f);
			return;
		}
		this.m_ChatEmojOffset.transform.localPosition = new Vector3(this.m_ChatEmojOffset.transform.localPosition.x, -230f, 0f);
	}

	public GameObject m_ChatEmojOffset;
}
