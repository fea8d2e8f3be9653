/*
 * Lets the player pick a chat line. The label shows the current and maximum line, a digital
 * keyboard writes the chosen number into it, and confirming sends a change-line packet.
 */
using UnityEngine;

public class ChatLineController : MonoBehaviour
{
	private void OnEnable()
	{
		this.Init();
	}

	private void OnDisable()
	{
		if (DigitalKeyboard.Ins != null)
		{
			DigitalKeyboard.Ins.OnClickTweenClose();
		}
	}

	public void Init()
	{
		if (GameManager.PlayerDataPool != null)
		{
			ChatLine curChatLine = GameManager.PlayerDataPool.CurChatLine;
			this.m_LineInputLabel.text = StrDictionary.GetClientDictionaryString("#{9041}", new object[]
			{
				curChatLine.m_Line,
				curChatLine.m_MaxLine
			});
		}
	}

	public void OnChangeLineConfirm()
	{
		// Unity's overloaded comparison makes this true once the component has been destroyed, for
		// example when the keyboard's submit callback fires late.
		if (null == this)
		{
			return;
		}
		UIManager.CloseUI(UIInfo.ChangeLineRoot, false);
		int newline = -1;
		// A packet is sent only when the label holds a plain integer; otherwise the window still
		// closes but no request goes out.
		if (int.TryParse(this.m_LineInputLabel.text, out newline))
		{
			new CG_CHANGE_CHATLINE_PAK
			{
				data = {
					newline = newline
				}
			}.SendPacket();
		}
	}

	public void OnChangeLineCancel()
	{
		UIManager.CloseUI(UIInfo.ChangeLineRoot, false);
	}

	public void OnShowDigitalWindow()
	{
		if (GameManager.PlayerDataPool != null)
		{
			ChatLine curChatLine = GameManager.PlayerDataPool.CurChatLine;
			// The maximum line is passed as the keyboard's first argument, and submitting on the
			// keyboard runs the same confirm step as the button.
			DigitalKeyboard.Show(curChatLine.m_MaxLine, DigitalKeyboard.KeyboardPosPointEnum.ENUM_CUSTOM, new DigitalKeyboard.DigitalKeyboardSetEvent(this.OnDigitalKeyboardSetValue), new Vector3(311f, -5f, 0f), this.m_LineInputLabel, 1);
			DigitalKeyboard.mDigitalKeyboardOnSubmit = new DigitalKeyboard.DigitalKeyboardOnSubmit(this.OnChangeLineConfirm);
		}
	}

	private void OnDigitalKeyboardSetValue(int nInstNum)
	{
		this.m_LineInputLabel.text = nInstNum.ToString();
	}

	public void OnCloseClick()
	{
		UIManager.CloseUI(UIInfo.ChangeLineRoot, false);
		if (DigitalKeyboard.Ins != null)
		{
			DigitalKeyboard.Ins.OnClickTweenClose();
		}
	}

	public UILabel m_LineInputLabel;
}
