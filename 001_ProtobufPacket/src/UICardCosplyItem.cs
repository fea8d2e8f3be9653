/*
 * One cell of the cosplay screen, used either for a card (InitCard, skin id -1) or for a skin
 * (InitCardSkin). The mode decides which unlock state the lock icon shows, which id a click passes
 * to onChooseItem and which unlock packet the buy button sends. While enabled it listens to
 * OnUpdateCardCosply so lock icons follow unlock results. Unlock requests pass several checks and
 * a confirmation box, then set a one-second cooldown and send the packet.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using Games;

public class UICardCosplyItem : MonoBehaviour
{


    /// <summary>
    /// Receives a card id in card mode and a skin id in skin mode.
    /// </summary>
    public OnChoose onChooseItem;

    public GameObject m_Lock;
    public GameObject m_Choosing;
    public UISprite m_Icon;
    public UILabel m_NameLab;

    public UISprite m_MoneyIcon;
    public UILabel m_Money;
    public GameObject m_BuyRoot;

    /// <summary>
    /// m_nCardSkinId of -1 marks card mode; in skin mode m_nCardId holds the skin's owning card.
    /// </summary>
    public int m_nCardId = -1;
    public int m_nCardSkinId = -1;

    void OnEnable()
    {
        UIDelegate.OnUpdateCardCosply += UpdateLock;
    }

    void OnDisable()
    {
        UIDelegate.OnUpdateCardCosply -= UpdateLock;
    }

    public void InitCard(int nCardId, bool bChoose)
    {
        m_nCardId = nCardId;
        // Clearing the skin id puts the cell in card mode, which UpdateLock and both click
        // handlers test.
        m_nCardSkinId = -1;

        Tab_Card cardData = TableManager.GetCardByID(nCardId, 0);
        // On a failed lookup the cell keeps its old visuals but already carries the new card id.
        if (cardData == null)
            return;

        // The card's icon comes from the model of its first role base attribute step.
        Tab_RoleBaseAttr attriData = TableManager.GetRoleBaseAttrByID(cardData.GetRoleBaseIDStepbyIndex(0), 0);
        if (attriData == null)
            return;

        Tab_CharModel modelData = TableManager.GetCharModelByID(attriData.CharModelID, 0);
        if (modelData == null)
            return;

        AssetManager.SetSprite(m_Icon, modelData.HeadPicAtlas, modelData.HeadPic);

        CardCosply data = GameManager.PlayerDataPool.CardCosplyData;

        m_Lock.SetActive(data.IsUnlockCard(nCardId) == false);
        // The price is shown only for a positive cost; a zero cost hides it.
        m_BuyRoot.SetActive(cardData.CosplyCost > 0);

        ItemIconStr.SetItemIcon(m_MoneyIcon, GlobeVar._GameConfig.m_nCosplyItemId);
        m_Money.text = Utils.GetPriceStr(GlobeVar._GameConfig.m_nCosplyItemId, cardData.CosplyCost);

        m_NameLab.text = CardTool.GetName(nCardId, 0);

        SetChoose(bChoose);
    }

    public void SetChoose(bool bChoose)
    {
        m_Choosing.SetActive(bChoose);
    }

    public void InitCardSkin(int nCardSkinId, bool bChoose)
    {
        // m_nCardId is cleared first and set to the skin's card only after a successful lookup, so
        // a failed lookup leaves it -1.
        m_nCardId = -1;
        m_nCardSkinId = nCardSkinId;

        Tab_CardSkinData cardSkinData = TableManager.GetCardSkinDataByID(nCardSkinId, 0);
        if (cardSkinData == null)
            return;

        m_nCardId = cardSkinData.CardId;

        Tab_CharModel modelData = TableManager.GetCharModelByID(cardSkinData.CharModelId, 0);
        if (modelData == null)
            return;

        AssetManager.SetSprite(m_Icon, modelData.HeadPicAtlas, modelData.HeadPic);

        CardCosply data = GameManager.PlayerDataPool.CardCosplyData;

        m_Lock.SetActive(data.IsUnlockSkin(nCardSkinId) == false);
        m_BuyRoot.SetActive(cardSkinData.CosplyCost > 0);

        ItemIconStr.SetItemIcon(m_MoneyIcon, GlobeVar._GameConfig.m_nCosplyItemId);
        m_Money.text = Utils.GetPriceStr(GlobeVar._GameConfig.m_nCosplyItemId, cardSkinData.CosplyCost);

        m_NameLab.text = cardSkinData.Name;

        SetChoose(bChoose);
    }
      

	void UpdateLock ()
    {
        CardCosply data = GameManager.PlayerDataPool.CardCosplyData;

        if (m_nCardSkinId != -1)
        {
            m_Lock.SetActive(data.IsUnlockSkin(m_nCardSkinId) == false);
        }
        else
        {
            m_Lock.SetActive(data.IsUnlockCard(m_nCardId) == false);
        }
    }

#region Btn
    public void OnClickIcon()
    {
        CardCosply data = GameManager.PlayerDataPool.CardCosplyData;

        if (m_nCardSkinId != -1)
        {
            // A skin can be chosen only when both its card and the skin itself are unlocked; each
            // failure shows its own notice.
            if (data.IsUnlockCard(m_nCardId) == false)
            {
                Utils.CenterNotice(9905);
                return;
            }

            if (data.IsUnlockSkin(m_nCardSkinId) == false)
            {
                Utils.CenterNotice(10211);
                return;
            }

            if (onChooseItem != null)
            {
                onChooseItem(m_nCardSkinId);
            }
        }
        else
        {
            // Card mode forwards the choice with no unlock check, so locked cards can still be
            // selected.
            if (onChooseItem != null)
            {
                onChooseItem(m_nCardId);
            }
        }
    }

    public void OnClickBuy()
    {
        if (m_nCardSkinId != -1)
        {
            UnlockSkin();
        }
        else
        {
            UnlockCard();
        }
    }

    void UnlockCard()
    {
        Tab_Card cardData = TableManager.GetCardByID(m_nCardId, 0);
        if (cardData == null)
            return;

        Tab_Item itemData = TableManager.GetItemByID(GlobeVar._GameConfig.m_nCosplyItemId, 0);
        if (itemData == null)
            return;

        CardCosply data = GameManager.PlayerDataPool.CardCosplyData;

        // Checks run in order: already unlocked returns silently, too little currency shows a
        // notice, an active cooldown returns silently. E.g. a cost of 50 with 30 held stops at the
        // notice.
        if (data.IsUnlockCard(m_nCardId))
            return;

        if (Utils.GetMoneyCount((int)GlobeVar._GameConfig.m_nCosplyItemId) < cardData.CosplyCost)
        {
            Utils.CenterNotice(9906);
            return;
        }

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.COSPLY_UNLOCK) == true)
            return;

        string desc = StrDictionary.GetClientDictionaryString("#{9900}", new object[] { cardData.CosplyCost, itemData.Name, CardTool.GetName(m_nCardId) });
        MessageBoxController.OpenOKCancel(desc, string.Empty, () =>
        {
            // The cooldown is set only on confirmation, so cancelling the box does not block a new
            // try.
            GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.COSPLY_UNLOCK, 1f);

            CG_CARD_COSPLY_UNLOCK_PAK packet = new CG_CARD_COSPLY_UNLOCK_PAK();
            packet.data.CardId = this.m_nCardId;
            packet.SendPacket();
        }, null);
    }

    void UnlockSkin()
    {
        Tab_CardSkinData cardSkinData = TableManager.GetCardSkinDataByID(m_nCardSkinId, 0);
        if (cardSkinData == null)
            return;

        Tab_Item itemData = TableManager.GetItemByID(GlobeVar._GameConfig.m_nCosplyItemId, 0);
        if (itemData == null)
            return;

        CardCosply data = GameManager.PlayerDataPool.CardCosplyData;

        if (data.IsUnlockSkin(m_nCardSkinId))
            return;

        // A skin can be bought only after its card is unlocked.
        if (data.IsUnlockCard(cardSkinData.CardId) == false)
        {
            Utils.CenterNotice(9905);
            return;
        }

        if (Utils.GetMoneyCount(GlobeVar._GameConfig.m_nCosplyItemId) < cardSkinData.CosplyCost)
        {
            Utils.CenterNotice(9906);
            return;
        }

        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.COSPLY_UNLOCK) == true)
            return;

        string desc = StrDictionary.GetClientDictionaryString("#{9910}", new object[] { cardSkinData.CosplyCost, itemData.Name, CardTool.GetName(cardSkinData.CardId) });
        MessageBoxController.OpenOKCancel(desc, string.Empty, () =>
        {
            GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.COSPLY_UNLOCK, 1f);

            CG_CARD_COSPLY_UNLOCK_SKIN_PAK packet = new CG_CARD_COSPLY_UNLOCK_SKIN_PAK();
            packet.data.CardSkinId = this.m_nCardSkinId;
            packet.SendPacket();
        }, null);
    }
#endregion

    #region delegate
    /// <summary>
    /// UICardCosply binds OnChooseCard and OnChooseSkin through this signature.
    /// </summary>
    public delegate void OnChoose(int nId);
    #endregion
}
