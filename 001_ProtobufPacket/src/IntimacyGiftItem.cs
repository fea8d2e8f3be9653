/*
 * Shows one gift item in the intimacy UI and lets the player give it to a card or buy more.
 * InitItem sets the icon and quality frame and reads the owned count from the common pack. It then
 * switches the slot between give mode and buy mode. A give click sends CG_INTIMACY_ADD_PAK,
 * guarded by a config flag and a 0.75 second cooldown. Holding the slot for one second opens the
 * quick-send window instead.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;
using Games.Item;
using Games.Table;

public class IntimacyGiftItem : MonoBehaviour {
    public UISprite m_Icon;
    public UILabel m_NumLbl;
    public UISprite m_Quality;
    public UILabel m_BuyTips;
    public GameObject BuyBtn;
    public GameObject m_OnNode;
    public GameObject m_OffNode;
    private int m_ItemId;
    private int m_ItemCount;

    private Card m_Card;
    /// <summary>
    /// Count sent per give click; it starts at 1 and nothing in this class changes it.
    /// </summary>
    private int m_Count = 1;

    /// <summary>
    /// If the item row is missing, the method returns before m_Card and m_ItemId are stored, so any
    /// earlier values stay. A null common pack leaves the count and all mode toggles unchanged.
    /// </summary>
    public void InitItem(int itemID, Card card)
    {
        Tab_Item cfg = TableManager.GetItemByID(itemID, 0);
        if (cfg == null) return;
        AssetManager.SetSprite(m_Icon, cfg.Atlas, cfg.Icon);
        m_Quality.spriteName =Games.Utils.GetColorIcon(cfg.Color);
        ItemPack commonPack = GameManager.PlayerDataPool.CommonPack;
        if (commonPack != null)
        {
            m_ItemCount = commonPack.GetItemCountByDataId(itemID);
            bool isValid = m_ItemCount > 0;
            m_NumLbl.text = isValid ? m_ItemCount.ToString() : string.Empty;
            BuyBtn.SetActive(!isValid);
            m_BuyTips.gameObject.SetActive(!isValid);
            m_OnNode.SetActive(isValid);
            m_OffNode.SetActive(!isValid);
        }
        m_Card = card;
        m_ItemId = itemID;
    }

    public void OnGiveItemClick()
    {
        if(!GlobeVar._GameConfig.m_IsIntimacyOpen)
        {
            Games.Utils.CenterNotice("#{7047}", false);
            return;
        }
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.CARD_INTIMACY))
        {
            return;
        }

        // m_ItemCount is the value captured in InitItem and is not lowered after a send, so it
        // only changes when InitItem runs again.
        if (m_Card == null || m_ItemCount <= 0) return;
        ProtobufPacket._IntimacyGift packGift = new ProtobufPacket._IntimacyGift();
        CG_INTIMACY_ADD_PAK packet = new CG_INTIMACY_ADD_PAK();
        packet.data.AddType =  0;
        packet.data.CardGuid = m_Card.Guid;
        packGift.GiftItemId = m_ItemId;
        packGift.GiftItemCount = m_Count;
        // GivingWay is 0 while a CardBagController instance exists and 1 otherwise.
        if (CardBagController.Instance != null)
        {
            packGift.GivingWay = 0;
        }
        else
        {
            packGift.GivingWay = 1;
        }
        packet.data.PayID = packGift;   
     
        packet.SendPacket();
        // The cooldown is set only after a send, so the check above silently drops any further
        // clicks in the next 0.75 seconds.
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.CARD_INTIMACY, 0.75f);
        if (UIControllerBase<IntimacyController>.Instance() != null)
        {
            UIControllerBase<IntimacyController>.Instance().UpdateTutorialOnGiftBtnClick();
        }
    }

    public void OnBuyItemClick()
    {
        IntimacyBuyController.Show(m_ItemId);
    }

    /// <summary>
    /// Invoke finds OpenQuickSendUI by its string name, so renaming that method silently breaks the
    /// long press. Releasing within one second cancels it in OnReleaseed.
    /// </summary>
    public void OnPressed()
    {
        base.Invoke("OpenQuickSendUI", 1.0f);
    }

    public void OnReleaseed()
    {
        base.CancelInvoke("OpenQuickSendUI");
    }

    private void OpenQuickSendUI()
    {
        if (m_ItemCount <= 0) return;
        IntimacyQuickSend.ShowUI(m_Card, m_ItemId, m_ItemCount);
    }
}
