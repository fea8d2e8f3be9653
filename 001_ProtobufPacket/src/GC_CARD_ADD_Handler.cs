/*
 * Applies newly added cards to the card bag first, so every later refresh reads the new card list.
 * After that, a gain popup is shown if the packet asks for one, lobby-type scenes refresh their
 * NPC overhead state, OnCardChange fires, and a current CraftCardScene refreshes its gain view
 * from the packet.
 */
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;
using ProtobufPacket;

using GsGmStruct_U3D;

/// <summary>
/// 添加卡片。
/// </summary>
public class GC_CARD_ADD_Handler
{
    public static void ReceivePacket(GC_CARD_ADD packet)
    {
        if (GameManager.PlayerDataPool.PlayerCardBag != null)
        {
            GameManager.PlayerDataPool.PlayerCardBag.HandlePacket(packet);
        }

        if (packet.bShowCardGain)
        {
            List<Card> cardList = new List<Card>();
            for (int i = 0; i < packet.CardInfo.Count; i++)
            {
                int id = packet.CardInfo[i].CardId;
                // Ids that have no card table row are skipped, so the popup can list fewer cards
                // than the packet carries.
                if (null != TableManager.GetCardByID(id))
                {
                    Card card = new Card(id);
                    card.Star = packet.CardInfo[i].Star;
                    cardList.Add(card);
                }
            }
            CardGainShowController.Show(cardList);
        }
        //刷新npc头顶状态
        if (GameManager.CurScene != null)
        {
            if (GameManager.CurScene.IsLobby() ||
            GameManager.CurScene.IsFunctionScene() ||
            GameManager.CurScene.IsRealTimeScene())
            {
                // A scene that passes the checks above but is not a LobbyScene gives null here and
                // skips the NPC refresh.
                LobbyScene lobby = GameManager.CurScene as LobbyScene;
                if (lobby != null)
                    lobby.RefreshCommonNPC();
            }
        }

        if (UIDelegate.OnCardChange != null)
        {
            UIDelegate.OnCardChange();
        }

        // 刷新卡片加成界面
        if (GameManager.CurScene is CraftCardScene)
        {
            CraftCardScene cardCraftScene = GameManager.CurScene as CraftCardScene;
            cardCraftScene.RefreshCardGain(packet);
        }
    }
}
