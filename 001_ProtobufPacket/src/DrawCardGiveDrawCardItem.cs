/*
 * Lets a player give draw-card items to one target. The count starts at 1 and is reset on each
 * enable, and the plus and minus buttons or a numeric keyboard change it. The cost label shows the
 * count times m_nSendCardItemPrice. Init must set the target before confirming, or m_TargetGuid
 * stays at ulong.MaxValue. Confirming closes the room window's item panel, clamps the count to
 * between 1 and the configured maximum, and opens the recharge tip, whose callback sends the give
 * packet.
 */
using UnityEngine;
using LibMilSpecGame.Protocol;
using LibMilSpecGame;
using Games.Table;
using Games.GlobeDefine;

public class DrawCardGiveDrawCardItem : MonoBehaviour
{
    public UILabel m_GiftCountLabel;
    public UILabel m_ExtraLabel;
    public UILabel m_CostLabel;

    private int m_GiftCount = 1;
    /// <summary>
    /// ulong.MaxValue stays here until Init runs, and the confirm callback sends whatever value is
    /// stored.
    /// </summary>
    private ulong m_TargetGuid = ulong.MaxValue;

    private void OnEnable()
    {
        // The reset runs each time the panel is shown, so an earlier count is not carried over.
        m_GiftCount = 1;
        UpdateGiftCountLabel();
    }

    private void OnDisable()
    {
        // This dismisses the numeric keyboard opened by OnClickGiftCount if it is still open.
        if (DigitalKeyboard.Ins != null)
        {
            DigitalKeyboard.Ins.OnClickTweenClose();
        }

    }

    public void Init(ulong TargetGuid)
    {
        m_TargetGuid = TargetGuid;
        m_ExtraLabel.text = StrDictionary.GetDicByID(10856, GlobeVar._GameConfig.m_nDrawCardItemSendExtraCount);
    }

    public void OnAddClick()
    {
        // With a maximum of 5 and a count of 5, the click changes nothing.
        if (m_GiftCount < GlobeVar._GameConfig.m_nMaxDrawCardItemRecvCount)
        {
            ++m_GiftCount;
            UpdateGiftCountLabel();
        }
    }

    public void OnDelClick()
    {
        if (m_GiftCount > 1)
        {
            --m_GiftCount;
            UpdateGiftCountLabel();
        }
    }

    public void OnClickGiftCount()
    {
        if(GameManager.PlayerDataPool != null)
        {
            // The keyboard is given the configured maximum, and its result arrives through
            // OnDigitalKeyboardSetValue.
            DigitalKeyboard.Show(GlobeVar._GameConfig.m_nMaxDrawCardItemRecvCount, DigitalKeyboard.KeyboardPosPointEnum.ENUM_CUSTOM, new DigitalKeyboard.DigitalKeyboardSetEvent(OnDigitalKeyboardSetValue),
            new Vector3(311, -5, 0), m_GiftCountLabel, 1);
        }
    }

    void OnDigitalKeyboardSetValue(int count)
    {
        // The value is stored as given, and OnGiveCountConfirm clamps it later.
        m_GiftCount = count;
        UpdateGiftCountLabel();
    }

    void UpdateGiftCountLabel()
    {
        m_GiftCountLabel.text = m_GiftCount.ToString();

        // The cost is the unit price times the count: a price of 10 with a count of 3 shows 30.
        m_CostLabel.text = (GlobeVar._GameConfig.m_nSendCardItemPrice * m_GiftCount).ToString();
    }

    public void OnGiveCountCancel()
    {
        if (null != DrawCardMyRoomWindow.Instance)
        {
            DrawCardMyRoomWindow.Instance.OnClickCloseDrawCardItem();
        }
    }

    public void OnGiveCountConfirm()
    {
        if (null != DrawCardMyRoomWindow.Instance)
        {
            DrawCardMyRoomWindow.Instance.OnClickCloseDrawCardItem();
        }

        // The count is clamped before the tip is built: with a maximum of 5, a keyboard value of 8
        // sends 5, and 0 sends 1.
        if (m_GiftCount < 1)
        {
            m_GiftCount = 1;
        }
        if (m_GiftCount > GlobeVar._GameConfig.m_nMaxDrawCardItemRecvCount)
        {
            m_GiftCount = GlobeVar._GameConfig.m_nMaxDrawCardItemRecvCount;
        }

        // The lambda reads m_TargetGuid and m_GiftCount from this object when the callback runs,
        // not when the tip opens.
        RechargeTipContorller.ShowTips(Games.GlobeDefine.RechargeTipType.GiveDrawCardItem, 195, 
            m_GiftCount * GlobeVar._GameConfig.m_nSendCardItemPrice, true, () => 
            {
                CG_GIVE_DRAW_CARD_ITEM_PAK data = new CG_GIVE_DRAW_CARD_ITEM_PAK();
                data.data.target = m_TargetGuid;
                data.data.giveCount = m_GiftCount;
                data.SendPacket();
            }
            , true, true);
    }
}
