/*
 * Panel for choosing which card's pieces to request from the guild. GetCanRequestPiece collects
 * candidates, Refresh sorts them and fills the wrap, and a cell click calls HandleSelectUpdate to
 * record selectIndex and describe the request. OnRequestClick sends the request with the config's
 * Num and closes the sub-window through UIGuildPieceExchange. Instance is set on enable, which
 * also triggers Refresh, and cleared on disable.
 */
using UnityEngine;
using System.Collections.Generic;

public class UIGuildPieceRequest : MonoBehaviour 
{
    public static UIGuildPieceRequest Instance = null;
    public ListWrapController m_wrapController;
    public UILabel m_DonateLabel;

    private List<RequestPieceData> pieces;
    private int selectIndex = -1; //当前选中的卡牌

    public void Refresh()
    {
        gameObject.SetActive(true);
        // The description label stays hidden until a cell is selected.
        m_DonateLabel.gameObject.SetActive(false);
        int reqCount = 0;
        pieces = GetCanRequestPiece(out reqCount);
        if (pieces != null)
        {           
            pieces.Sort(piecesSort);
            // Each cell receives selectIndex through OnUpdatePiece, so the highlight is decided
            // when a cell is drawn.
            m_wrapController.InitList(pieces.Count, OnUpdatePiece, true);
        }
    }
    void OnEnable()
    {
        Instance = this;
        Refresh();
    }

    public void OnUpdatePiece(GameObject go, int index)
    {
        // The wrap may ask for indexes outside the list, and those are ignored.
        if (index < 0 || index >= pieces.Count)
            return;
        DropItem item = go.GetComponent<DropItem>();
        if (item != null)
        {
            Games.Item.Item pieceItem = new Games.Item.Item();
            pieceItem.InitAsCardPiece(pieces[index].m_cardId, pieces[index].m_count);
            item.Refresh(pieceItem, false, false, string.Empty);            
        }
        UIGuildPieceItem pieceItemComp = go.GetComponent<UIGuildPieceItem>();
        if (pieceItemComp != null)
            pieceItemComp.SetData(pieces[index], index, selectIndex);
    }

    /// <summary>
    /// Unlocked entries come first, then higher m_rare, then ascending card id. For example, ids
    /// 1001 and 1005 of the same rarity and lock state give -4, so 1001 comes first.
    /// </summary>
    private int piecesSort(RequestPieceData a, RequestPieceData b)
    {
        if (a == null)
        {
            if (b == null)
                return 0;
            return 1;
        }
        if (b == null)
            return -1;

        if (!a.m_lock && b.m_lock)
            return -1;
        if (a.m_lock && !b.m_lock)
            return 1;

        if (a.m_rare > b.m_rare)
            return -1;
        if (a.m_rare < b.m_rare)
            return 1;

        return a.m_cardId - b.m_cardId;
    }

    void OnDisable()
    {               
        Instance = null;
    }

    public class RequestPieceData
    {
        public int m_cardId;
        public int m_rare;
        public int m_count;
        public bool m_lock;
    }
    /// <summary>
    /// Returns an empty list, never null, when the bag, guild data or user is missing. requestCount
    /// counts only unlocked entries.
    /// </summary>
    public static List<RequestPieceData> GetCanRequestPiece(out int requestCount)
    {
        requestCount = 0;
        List<RequestPieceData> requestPieceDatas = new List<RequestPieceData>();
        if (GameManager.PlayerDataPool.PlayerCardBag == null || GameManager.PlayerDataPool.GuildData == null)
        {            
            return requestPieceDatas;
        }

        if (LoginData.user == null)
            return requestPieceDatas;

        // Card ids already added; owned cards are scanned first, so a card that also has pieces
        // appears once with its piece count.
        List<int> cardIdList = new List<int>();

        List<Card> cards = GameManager.PlayerDataPool.PlayerCardBag.CardList;
        if (cards != null)
        {
            for (int i = 0; i < cards.Count; i++)
            {
                if (cards[i] == null)
                    continue;

                if (cardIdList.Contains(cards[i].CardId))
                    continue;

                int count = 0;

                // A card with no pieces still gets an entry, with a count of 0.
                CardPiece pieceData = GameManager.PlayerDataPool.PlayerCardBag.GetCardPiece(cards[i].CardId);
                if (pieceData != null)
                {
                    count = pieceData.Count;
                }

                int rare = cards[i].GetRare();
                Games.Table.Tab_PieceDonate donateNeed = Games.Table.TableManager.GetPieceDonateByID(rare, 0);
                // Rarities with no donate row are skipped and are not recorded in cardIdList.
                if (donateNeed != null)
                {
                    requestPieceDatas.Add(new RequestPieceData()
                        {
                            m_cardId = cards[i].CardId,
                            m_count = count,
                            m_rare = rare,
                            m_lock = LoginData.user.level < donateNeed.AskLevel
                        });
                    // For example, at user level 20 with AskLevel 30 the entry is locked and is
                    // not counted.
                    if (LoginData.user.level >= donateNeed.AskLevel) requestCount++;
                    cardIdList.Add(cards[i].CardId);
                }
            }
        }

        // Second pass adds pieces of cards the player does not own.
        List<CardPiece> pieceDatas = GameManager.PlayerDataPool.PlayerCardBag.CardPieceList;
        if (pieceDatas != null)
        {
            for (int i = 0; i < pieceDatas.Count; i++)
            {
                if (pieceDatas[i] == null)
                    continue;

                if (cardIdList.Contains(pieceDatas[i].CardId))
                    continue;

                int count = pieceDatas[i].Count;
                int rare = pieceDatas[i].GetRare();
                Games.Table.Tab_PieceDonate donateNeed = Games.Table.TableManager.GetPieceDonateByID(rare, 0);
                if (donateNeed != null)
                {
                    requestPieceDatas.Add(new RequestPieceData()
                        {
                            m_cardId = pieceDatas[i].CardId,
                            m_count = count,
                            m_rare = rare,
                            m_lock = LoginData.user.level < donateNeed.AskLevel
                        });
                    if (LoginData.user.level >= donateNeed.AskLevel) requestCount++;
                    cardIdList.Add(pieceDatas[i].CardId);
                }
            }
        }

        return requestPieceDatas;
    }

    /// <summary>
    /// Out-of-range indexes are ignored. UpdateItemCount redraws the cells so the highlight moves,
    /// and the label names the card in its rarity colour with the requested Num.
    /// </summary>
    public void HandleSelectUpdate(int index)
    {
        if (pieces == null)
            return;

        if (index < 0 || index >= pieces.Count)
            return;

        selectIndex = index;
        m_wrapController.UpdateItemCount(pieces.Count);

        RequestPieceData data = pieces[index];

        if (data == null)
            return;

        Games.Table.Tab_Card cardConfig = Games.Table.TableManager.GetCardByID(data.m_cardId, 0);
        if (cardConfig == null)
            return;

        // The display name comes from the role attributes of the card's first step.
        Games.Table.Tab_RoleBaseAttr roleAttr = Games.Table.TableManager.GetRoleBaseAttrByID(cardConfig.GetRoleBaseIDStepbyIndex(0), 0);
        if (roleAttr == null)
            return;

        Games.Table.Tab_PieceDonate pieceConfig = GameManager.PlayerDataPool.GuildData.GetPieceConfig(data.m_rare);
        if (pieceConfig == null)
            return;

        m_DonateLabel.gameObject.SetActive(true);
        m_DonateLabel.text = StrDictionary.GetClientDictionaryString("#{9062}", CardTool.GetColorStrByRare(data.m_rare) + roleAttr.Name, pieceConfig.Num);
    }

    /// <summary>
    /// Without a valid selection, notice 9063 is used. With one, the request is sent with the
    /// config's Num, and the sub-window is closed even when no config was found.
    /// </summary>
    public void OnRequestClick()
    {
        if (pieces == null)
            return;
        if (selectIndex >= 0 && selectIndex < pieces.Count)
        {
            RequestPieceData data = pieces[selectIndex];
            if (GameManager.PlayerDataPool.GuildData == null || data == null)
            {
                return;
            }
            Games.Table.Tab_PieceDonate donateTab = GameManager.PlayerDataPool.GuildData.GetPieceConfig(data.m_rare);
            if (donateTab != null)
            {
                GameManager.PlayerDataPool.GuildData.SendRequest(data.m_cardId, donateTab.Num);
                Games.Utils.CenterNotice("#{8889}");
            }
            if (null != UIGuildPieceExchange.Ins)
            {
                UIGuildPieceExchange.Ins.HandleCloseSubWindow();
            }
        }
        else
            Games.Utils.CenterNotice("#{9063}");
    }
}
