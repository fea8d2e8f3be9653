/*
 * Header for one side of the ban-pick screen, showing the player's name, arena score, server, head
 * frame and photo, plus that side's picked cards. Init reads all of this from BattlePickData for
 * the given side and highlights the header while that side is picking.
 */
using Games;
using Games.GlobeDefine;
using ProtobufPacket;
using System.Collections.Generic;
using UnityEngine;

public class UIBattlePicker : MonoBehaviour
{
    public UILabel m_PickerName;
    public UILabel m_ServName;
    public UILabel m_Score;
    public UISprite m_HeadFrame;
    public UISprite m_Photo;
    public UITexture m_PhotoCustom;

    public GameObject m_PitchOn;

    public DropItem[] m_Items = null;

    // Battle阵营
    private BattleSide m_Side;
    private _BATTLE_ROOM_MEMBER m_Picker;
    private List<_CardPick> m_Cards;


    public void Init(BattleSide side)
    {
        m_Side = side;

        BattlePickData BattlePick = GameManager.PlayerDataPool.BattlePick;

        if (null == BattlePick)
            return;

        if (null != m_PitchOn)
            m_PitchOn.SetActive(BattlePick.PickData != null && BattlePick.PickData.pickSide == (int)side);

        InitPicker(BattlePick.GetPiker(side));

        InitCards(BattlePick.GetPickCards(side));
    }

    private void InitPicker(_BATTLE_ROOM_MEMBER mem)
    {
        m_Picker = mem;

        if (null == mem)
            return;

        if (null == mem.playerInfo)
            return;

        m_PickerName.text = mem.playerInfo.name;
        m_Score.text = StrDictionary.GetClientDictionaryString("#{11281}",mem.ArenaScore.ToString());
        // The server name comes from the world ID that is derived from the member GUID.
        int iWorldID = Utils.GetWorldIdByGuid(mem.guid);
        m_ServName.text = LoginData.GetServerName(iWorldID);

        //icon
        HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, mem.playerInfo.headframe);
        
        // The custom photo loads asynchronously, and OnLoadIconFinish runs when the load reports
        // back.
        LoadTextureController.LoadTexture(mem.playerInfo.icon, LoadTextureController.BucketType.Head,
            m_PhotoCustom, m_Photo, OnLoadIconFinish, LoadTextureController.LoadImageStyle.MEDIUM);
    }

    public void OnLoadIconFinish(bool bSucc, string textureName)
    {
        // Hides the built-in photo sprite once the load reports back, whether or not bSucc is
        // true. The Unity null check returns early if this component was destroyed in the
        // meantime.
        if (this == null)
            return;

        if (m_Photo == null)
            return;

        if (m_PhotoCustom == null)
            return;

        //隐藏系统的
        m_Photo.gameObject.SetActive(false);
    }

    private void InitCards(List<_CardPick> cards)
    {
        m_Cards = cards;

        // With a null list, the items keep their previous state.
        if (null == cards)
            return;


        // Item i shows card i through Refresh(2, cardId, 1); slots whose data is null are skipped
        // and keep their current visibility.
        for (int i = 0; i < m_Items.Length && i < cards.Count; i++)
        {
            if (null == m_Items[i] || cards[i] == null || cards[i].Card == null)
                continue;

            m_Items[i].gameObject.SetActive(true);
            m_Items[i].Refresh(2, cards[i].Card.CardId, 1);
        }

        // Slots beyond the card count are hidden; when there are more cards than slots, nothing is
        // hidden and the extra cards are not shown.
        for (int i = cards.Count; i < m_Items.Length; i++)
        {            
            if (null == m_Items[i])
                continue;

            m_Items[i].gameObject.SetActive(false);
        }
    }
}
