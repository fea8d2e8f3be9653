/*
 * Shows one reward box whose sprite follows its AwardState. A click acts on that state:
 * AwardState_NotRewarded opens the drop preview, AwardState_Rewarded sends
 * CG_ASYNC_PVP_GET_AWARD_BOX_PAK with the table id, and AwardState_RewardReceived does nothing.
 */
using UnityEngine;
using ProtobufPacket;
using Games.Table;

public class AsyncPVPAwardItem : MonoBehaviour
{
    public UISprite Box;
    public string[] SpriteNames = new string[] { "WC_Buttom_22", "WC_Buttom_24", "WC_Buttom_23" };
	private AwardState _state;
    private Tab_AsyncPVPBoxAward _tab;

    public void Init(Tab_AsyncPVPBoxAward tab, AwardState state)
    {
        _tab = tab;
		_state = state;
        // The enum value indexes SpriteNames, so the enum order and the array order must match; an
        // out-of-range value keeps the current sprite.
        int idx = (int)state;
		if (idx < 0 || idx >= SpriteNames.Length)
        {
            return;
        }

        Box.spriteName = SpriteNames[idx];
    }

    private void OnClick()
    {
        if (_tab == null)
        {
            return;
        }
        switch (_state)
        {
			case AwardState.AwardState_NotRewarded:
            DropPreviewWindow.Show(_tab.DropPreviewId);
            break;
			case AwardState.AwardState_Rewarded:
            CG_ASYNC_PVP_GET_AWARD_BOX_PAK packet = new CG_ASYNC_PVP_GET_AWARD_BOX_PAK();
            packet.data.id = _tab.Id;
            packet.SendPacket();
            break;
        }
    }

	/// <summary>
	/// Values count up from 0, matching the three SpriteNames entries in order.
	/// </summary>
	public enum AwardState
	{
		AwardState_NotRewarded,
		AwardState_Rewarded,
		AwardState_RewardReceived
	}
}
