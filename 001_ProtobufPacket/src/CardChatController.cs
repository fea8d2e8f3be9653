/*
 * Keeps the card chat channel open while this object exists. Awake publishes the static instance,
 * registers the channel and shows the quick-intercourse panel; OnDestroy clears the instance,
 * removes the channel and closes the quick chat and expression panels.
 */
using Games.GlobeDefine;
using UnityEngine;

public class CardChatController : MonoBehaviour
{
	private void Awake()
	{
		CardChatController.instance = this;
		if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.Histories != null)
		{
			GameManager.PlayerDataPool.Histories.AddCardChannale(true);
		}
		UIManager.ShowUI(UIInfo.QuickIntercourseRoot, null, null, UIStack.StackType.None);
	}

	private void OnDestroy()
	{
		CardChatController.instance = null;
		if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.Histories != null)
		{
			GameManager.PlayerDataPool.Histories.RemoveCardChannale();
		}
		if (QuickChatController.Ins != null)
		{
			QuickChatController.Ins.Hide();
		}
		ExpressionOnlyController.Close();
	}

	/// <summary>
	/// Hiding keeps the object and its channel but also closes the quick chat and expression
	/// panels.
	/// </summary>
	public void Hide()
	{
		base.gameObject.SetActive(false);
		if (QuickChatController.Ins != null)
		{
			QuickChatController.Ins.Hide();
		}
		ExpressionOnlyController.Close();
	}

	public void Show()
	{
		base.gameObject.SetActive(true);
	}

	public void OnClickExpression()
	{
		ExpressionOnlyController.Show(ProtobufPacket.CHANNELTYPE.CHANNEL_CARD, null);
	}

	/// <summary>
	/// m_btnsShow starts true, so the buttons begin as shown. Showing plays the tween in reverse
	/// and flips the arrow sprite vertically, while hiding plays it forward and clears the flip.
	/// </summary>
	public void ShowBtns()
	{
		if (!this.m_btnsShow)
		{
			this.m_btnsShow = true;
			this.m_btnsTween.PlayReverse();
		}
		this.m_btnsMove.flip = UIBasicSprite.Flip.Vertically;
	}

	public void HideBtns()
	{
		if (this.m_btnsShow)
		{
			this.m_btnsShow = false;
			this.m_btnsTween.PlayForward();
		}
		this.m_btnsMove.flip = UIBasicSprite.Flip.Nothing;
	}

	public void OnMoveBtnsClick()
	{
		if (this.m_btnsShow)
		{
			this.HideBtns();
		}
		else
		{
			this.ShowBtns();
		}
	}

	public static CardChatController instance = null;

	public TweenPosition m_btnsTween;

	public UISprite m_btnsMove;

	private bool m_btnsShow = true;
}
