/*
 * Shows one guild card piece request: the requester's head, name and level, the requested piece,
 * how many of it the local player owns, and either progress toward the request count or a full
 * marker. UpdateButton then picks one of four button states from ownership, fullness, the owned
 * count, donation limits and the donate level for the card's rarity. Click handlers donate (asking
 * for confirmation first at rarity 4), explain why donation is off, open the donation info, or
 * open the requester's head menu. Refresh must run before the handlers, because they read the
 * stored request.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.Item;
using Games.Table;

/// <summary>
/// 公会碎片求助条目
/// </summary>
public class UIGuildPieceRequestItem : MonoBehaviour
{
    public UISprite m_icon;
    public UISprite m_headframe;
    public UITexture m_customIcon;
    public UILabel m_lv;
    public UILabel m_name;
    public DropItem m_item;
    public UILabel m_have;
    public UILabel m_getCount;
    public UISlider m_getRate;
    public GameObject m_BtnOn;
    public GameObject m_BtnOff;
    public GameObject m_CheckBtnObj;
    public GameObject m_NotEnoughObj;
    public GameObject m_myobj;
    public GameObject m_FullObj;

    /// <summary>
    /// The request shown by the row and its requester, both set by Refresh.
    /// </summary>
    private GuildCardPieceExchange itemData;
    private GuildCardPieceExchangeUser user;
    /// <summary>
    /// Owned count of the requested piece, read from the card bag; it drives the not-enough state
    /// and the confirmation text.
    /// </summary>
    private int m_haveCount;
    /// <summary>
    /// Format strings copied once from the labels' design-time text, then filled on every Refresh.
    /// </summary>
    private string m_haveFromat = string.Empty;
    private string m_getCountFromat = string.Empty;
    /// <summary>
    /// True until the first Init, so later Refresh calls do not copy text that has already been
    /// formatted back in as the format.
    /// </summary>
    private bool m_init = true;
    private int m_index = -1;

    private void Init()
    {
        if (m_init)
        {
            m_init = false;
            m_haveFromat = m_have.text;
            m_getCountFromat = m_getCount.text;
        }
    }

    public void Refresh(GuildCardPieceExchange data)
    {
        itemData = data;
        if (itemData == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.GuildData == null)
        {
            return;
        }
        // The requester is looked up by the request guid; without the requester or a logged-in
        // user, the row is not filled.
        user = GameManager.PlayerDataPool.GuildData.GetCardPieceExchangeUser(itemData.guid);
        if (user == null || LoginData.user == null)
        {
            return;
        }

        Init();
        LoadTextureController.LoadTexture(user.icon, LoadTextureController.BucketType.Head, m_customIcon, m_icon, OnLoadTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);
        m_lv.text = user.lv.ToString();
        m_name.text = user.name;
        m_myobj.SetActive(user.guid == LoginData.user.guid);
        HeadFrameHandler.UpdateHeadFrameUI(m_headframe, user.headframe);

        Item pieceItem = new Item();
        pieceItem.InitAsCardPiece(itemData.pieceId, 0);
        m_item.Refresh(pieceItem, false, false, string.Empty);

        m_haveCount = 0;
        if (GameManager.PlayerDataPool.PlayerCardBag != null)
        {
            List<CardPiece> pieceList = GameManager.PlayerDataPool.PlayerCardBag.CardPieceList;
            // If several entries share the piece id, the last one's count wins.
            for (int i = 0; i < pieceList.Count; i++)
            {
                if (pieceList[i].CardId == itemData.pieceId)
                {
                    m_haveCount = pieceList[i].Count;
                }
            }
            // The owned label is only updated when a card bag exists.
            m_have.text = string.Format(m_haveFromat, m_haveCount, 999999);
        }

        if (itemData.isFull)
        {
            m_getRate.gameObject.SetActive(false);
            m_getCount.gameObject.SetActive(false);
            m_FullObj.SetActive(true);
        }
        else
        {
            m_getRate.gameObject.SetActive(true);
            m_getCount.gameObject.SetActive(true);
            m_FullObj.SetActive(false);
            int requestCount = itemData.requestCount;
            if (requestCount > 0)
            {
                // e.g. 3 received of 5 requested shows 3 and 5 and sets the slider to 0.6. A
                // request count of zero or less logs an error and leaves the text and slider
                // unchanged.
                m_getCount.text = string.Format(m_getCountFromat, itemData.infos.Count, requestCount);
                m_getRate.value = (float)itemData.infos.Count / (float)requestCount;
            }
            else
            {
                LogModule.ErrorLog("guild piece request count error, " + data.pieceId, true);
            }
        }

        UpdateButton();
    }

    /// <summary>
    /// Hides the sprite fallback whatever bSucc says, as long as the row has a user and a texture
    /// widget.
    /// </summary>
    private void OnLoadTextureFinish(bool bSucc, string textureName)
    {
        if (user == null)
        {
            return;
        }
        if (m_customIcon == null)
        {
            return;
        }
        m_icon.gameObject.SetActive(false);
    }

    /// <summary>
    /// Arguments map to the on, off, check and not-enough objects in that order; each caller passes
    /// exactly one true.
    /// </summary>
    private void SetButtonState(bool btnOn, bool btnOff, bool check, bool notEnough)
    {
        m_BtnOn.SetActive(btnOn);
        m_BtnOff.SetActive(btnOff);
        m_CheckBtnObj.SetActive(check);
        m_NotEnoughObj.SetActive(notEnough);
    }

    private void UpdateButton()
    {
        if (LoginData.user == null || GameManager.PlayerDataPool == null)
        {
            return;
        }
        if (itemData.infos == null)
        {
            return;
        }

        // Order matters. On your own request, check shows when it is full and off otherwise. On
        // others, a full request shows check. Owning at least one piece allows donating unless you
        // already donated, the guild donate max is reached, or your level is below the rarity's
        // DonateLevel. Owning none shows not enough.
        if (itemData.guid == LoginData.user.guid)
        {
            // 自己的求助
            if (itemData.isFull)
            {
                SetButtonState(false, false, true, false);
            }
            else
            {
                SetButtonState(false, true, false, false);
            }
        }
        else if (itemData.isFull)
        {
            SetButtonState(false, false, true, false);
        }
        else if (m_haveCount >= 1)
        {
            if (itemData.isHaveMyDonation || GameManager.PlayerDataPool.GuildData.IsDonateMax())
            {
                SetButtonState(false, true, false, false);
            }
            else
            {
                Tab_PieceDonate tabDonate = GetPieceDonate();
                if (null == tabDonate)
                {
                    // Without a donate row, the buttons keep their previous state.
                    return;
                }

                if (tabDonate.DonateLevel > LoginData.user.level)
                {
                    SetButtonState(false, true, false, false);
                }
                else
                {
                    SetButtonState(true, false, false, false);
                }
            }
        }
        else
        {
            SetButtonState(false, false, false, true);
        }
    }

    private Tab_PieceDonate GetPieceDonate()
    {
        if (LoginData.user == null)
        {
            return null;
        }
        // The piece id is looked up as a card id, and that card's Rare selects the PieceDonate
        // row.
        Tab_Card tabCard = TableManager.GetCardByID(itemData.pieceId, 0);
        if (null == tabCard)
        {
            return null;
        }
        return TableManager.GetPieceDonateByID(tabCard.Rare, 0);
    }

    public void OnClickDonation()
    {
        if (GameManager.PlayerDataPool.GuildData == null || itemData == null)
        {
            return;
        }
        if (LoginData.user == null)
        {
            return;
        }
        Tab_Card tabCard = TableManager.GetCardByID(itemData.pieceId, 0);
        if (null == tabCard)
        {
            return;
        }
        Tab_PieceDonate tabDonate = TableManager.GetPieceDonateByID(tabCard.Rare, 0);
        if (null == tabDonate)
        {
            return;
        }
        // Repeats UpdateButton's level check, so a button shown earlier still gives the level
        // notice.
        if (tabDonate.DonateLevel > LoginData.user.level)
        {
            Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{10256}", tabDonate.DonateLevel), false);
            return;
        }

        Card card = new Card(itemData.pieceId);
        // Only rarity 4 asks first, with the owned count in the text; OnOkDonation then sends the
        // same donation.
        if (null != card && tabCard.Rare == 4)
        {
            // 高稀有度碎片捐献前确认
            MessageBoxController.OpenOKCancel(StrDictionary.GetClientDictionaryString("#{7317}", card.GetName(), m_haveCount), string.Empty, OnOkDonation, null, string.Empty, string.Empty, -1, -1, true);
            return;
        }
        GameManager.PlayerDataPool.GuildData.SendDonation(itemData.pieceId, itemData.guid);
    }

    private void OnOkDonation()
    {
        GameManager.PlayerDataPool.GuildData.SendDonation(itemData.pieceId, itemData.guid);
    }

    public void OnCheckClick()
    {
        if (null != UIGuildPieceExchange.Ins)
        {
            UIGuildPieceExchange.Ins.HandleShowDonationInfoWindow(itemData);
        }
    }

    /// <summary>
    /// Off-button handler: it reports the first reason it finds, checking level first and then the
    /// guild donate max; other reasons show nothing.
    /// </summary>
    public void OnOffDonationClick()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }
        Tab_PieceDonate tabDonate = GetPieceDonate();
        if (null == tabDonate)
        {
            return;
        }
        if (tabDonate.DonateLevel > LoginData.user.level)
        {
            Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{10256}", tabDonate.DonateLevel), false);
            return;
        }
        if (GameManager.PlayerDataPool.GuildData.IsDonateMax())
        {
            Games.Utils.CenterNotice("#{7306}", false);
        }
    }

    public void OnHeadClick()
    {
        if (GameManager.PlayerDataPool == null || user == null)
        {
            return;
        }
        // Passes the requester's data together with the local player's guild id and name.
        HeadMenuController.Show(user.guid, user.name, user.icon, user.lv, user.headframe, GameManager.PlayerDataPool.GuildData.Guid, GameManager.PlayerDataPool.GuildData.Name, false, user.MsdkPlatData);
    }
}
