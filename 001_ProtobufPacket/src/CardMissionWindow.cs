/*
 * Popup that describes one mission tied to a card and, for the extra awakening mission, offers a
 * button that asks the server to open it. Show fills in the name and builds the description from
 * the mission's logic type, then keeps the card for OnStartBtnClick. OnDisable clears that card.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;
using ProtobufPacket;

public class CardMissionWindow : MonoBehaviour {
    public UILabel m_NameLabel;
    public UILabel m_DescLabel;
    public GameObject m_StartBtn;
    
    private Card m_Card;

    void OnDisable()
    {
        m_Card = null;
    }

    public void Show(Card card, int nMissionId)
    {
        if (card == null)
        {
            return;
        }
        // A null card or an unknown mission id returns before the window is shown, and the stored
        // card is left as it was.
        Tab_Mission tableInfo = TableManager.GetMissionByID(nMissionId, 0);
        if (tableInfo == null)
        {
            return;
        }

        gameObject.SetActive(true);

        m_NameLabel.text = tableInfo.Name;

        //由表中设置
        if (tableInfo.MisLogic == (int)Mission_Base_Logic.MissionBaseLogic_Awaken || tableInfo.MisLogic == (int)Mission_Base_Logic.MissionBaseLogic_AwakenEx)
        {
            m_DescLabel.text = tableInfo.Desc;
        }
        //亲密度等级
        else if (tableInfo.MisLogic == (int)Mission_Base_Logic.MissionLogic_Intimacy_Level)
        {
            int nLevel = card.GetIntimacyLevel();
            // An intimacy level of -1 leaves the description text unchanged from before.
            if (nLevel != -1)
            {
                // Desc is a format string: {0} is the current value and {1} is the table's first
                // parameter, for example level 12 against a target of 20.
                m_DescLabel.text = string.Format(tableInfo.Desc, nLevel, tableInfo.GetParambyIndex(0));
            }
        }
        //卡牌等级
        else if (tableInfo.MisLogic == (int)Mission_Base_Logic.MissionBaseLogic_CUR_LEVEL)
        {
            m_DescLabel.text = string.Format(tableInfo.Desc, card.Level, tableInfo.GetParambyIndex(0));
        }
        else if (tableInfo.MisLogic == (int)Mission_Base_Logic.MissionLogic_OpenSlot)
        {
            // Open-slot progress comes from the player's mission record for this mission and card.
            // With no record the progress shown is 0; a record with no params leaves the text
            // unchanged.
            _MisItem misItem = GameManager.PlayerDataPool.m_MisData.GetMisInfo(tableInfo.Id, card.Guid);
            if (misItem != null)
            {
                if (misItem.Params.Count > 0)
                    m_DescLabel.text = string.Format(tableInfo.Desc, misItem.Params[0], tableInfo.GetParambyIndex(0));
            }
            else
            {
                m_DescLabel.text = string.Format(tableInfo.Desc, 0, tableInfo.GetParambyIndex(0));
            }
        }

        // The button shows only for the extra awakening mission when the card is one step below
        // its max awakening, for example max 4 and current 3.
        m_StartBtn.SetActive((tableInfo.MisLogic == (int)Mission_Base_Logic.MissionBaseLogic_AwakenEx && (card.Awakening == (card.GetMaxAwakening() - 1))));

        m_Card = card;
    }

    public void OnCloseClick()
    {
        gameObject.SetActive(false);
    }

    public void OnStartBtnClick()
    {
        if (m_Card == null)
        {
            return;
        }
        //请求开启任务
        CG_REQ_OPEN_AWAKEN_MIS_PAK packet = new CG_REQ_OPEN_AWAKEN_MIS_PAK();
        packet.data.Guid = m_Card.Guid;
        packet.SendPacket();

        // After the request is sent, a cooldown of 3 is set under AWAKEN_EX_MIS_OPEN.
        GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.AWAKEN_EX_MIS_OPEN, 3);
    }
}
