/*
 * One slot in the ban-pick screen for a given side and index. Init reads the pick from
 * BattlePickData, then shows the order number, the ban marker and the current-pick highlight, and
 * shows either the card tile or the empty placeholder. Clicking the card asks for confirmation and
 * then sends CG_BATTLE_BAN_PICK_PAK, but only when it is our side's turn, the step is 2 and the
 * cooldown has passed.
 */
using Games;
using Games.GlobeDefine;
using UnityEngine;

public class UIBattlePickItem : MonoBehaviour
{
    public BattleCardItem m_CardItem;
    public GameObject m_BanObj;
    public GameObject m_Empty;
    public GameObject m_PitchOn;
    public UILabel m_Sort;

    private ProtobufPacket._CardPick m_CardPick;
    private BattleSide m_eSide;
    private Card m_Card;
    private int m_nIdx = -1;


    public void Init(BattleSide side, int nIdx)
    {
        m_eSide = side;
        m_nIdx = nIdx;

        BattlePickData BattlePick = GameManager.PlayerDataPool.BattlePick;

        if (null == BattlePick)
            return;

        //牌信息
        m_CardPick = BattlePick.GetPickCard(side, nIdx);

        //排序
        SetSort(BattlePick.GetCardSortIdx(m_CardPick, side) + 1);

        // The ban marker appears only on our own side's slots.
        if (null != m_BanObj)
            m_BanObj.SetActive(side == BattlePick.OurSide);

        if (null != m_PitchOn)
            m_PitchOn.SetActive(BattlePick.IsPickRound(side, nIdx));

        //卡牌显示
        m_CardItem.gameObject.SetActive(m_CardPick != null);      
        m_Empty.SetActive(m_CardPick == null);        
        InitCard();
    }

    private void InitCard()
    {
        if (null == m_CardPick)
            return;

        // m_Card is reused across Init calls and is rebuilt from the proto card each time.
        if (null == m_Card)
            m_Card = new Card();

        m_Card.BuildFromProtoCard(m_CardPick.Card);
        m_CardItem.Refresh(m_Card, false);
        // Assigning the handler replaces any earlier one, so the tile's click always goes to this
        // slot.
        m_CardItem.onClickCard = OnClickCard;
    }

    private void SetSort(int nSort)
    {
        if (null == m_Sort)
            return;

        //第X位
        m_Sort.text = StrDictionary.GetClientDictionaryString("#{9249}", nSort);
    }

    public void OnClickCard(Card card, BattleCardItem item)
    {
        if(card == null)
        {
            return;
        }

        BattlePickData ctl = GameManager.PlayerDataPool.BattlePick;

        if(ctl == null)
        {
            return;
        }

        if(ctl.PickData == null)
        {
            return;
        }

        // Clicks are ignored unless it is our side's turn and pickStep is 2.
        if (ctl.PickData.pickSide != (int)ctl.OurSide)
        {
            return;
        }

        if (ctl.PickData.pickStep != 2)
        {
            return;
        }  
        
        if(GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.BATTLE_PICK))
        {
            return;
        }

        MessageBoxController.OpenOKCancel(11276, 11277,
            () =>
            {
                // The 3-unit cooldown is set only after confirmation, so cancelling the dialog
                // leaves the card clickable. The packet carries the card GUID and the current
                // round and step.
                GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.BATTLE_PICK, 3);

                CG_BATTLE_BAN_PICK_PAK postPacket = new CG_BATTLE_BAN_PICK_PAK();
                postPacket.data.CardGuid = card.Guid;
                postPacket.data.pickRound = ctl.PickData.pickRound;
                postPacket.data.pickStep = ctl.PickData.pickStep;

                postPacket.SendPacket();
            }
            );
    }
}
