/*
 * Mirrors one roguelike run on the client in a single protobuf `_RoguelikeData` object that the
 * server keeps current. Sync and start packets swap in a whole new object. The other
 * `HandlePacket` overloads patch single fields in place, such as equipment swaps, map moves, box
 * rewards, shop purchases, awards, and star or awakening upgrades. Each handler then notifies
 * whichever UI singletons are open. The query methods read the same object to work out reachable
 * map points, battle eligibility, shop and award state, red-dot status and saved HP. `CleanUp`
 * puts the object back in the "no run" state that `IsPlaying` and `IsShowRed` check for.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;
using ProtobufPacket;

public class RoguelikeData
{
    //------------------------------------------------------------------------------------
    public RoguelikeData()
    {
        // The field initializer at the bottom of the class runs before this body, so `CleanUp`
        // always has an object to clear.
        CleanUp();
    }

    //------------------------------------------------------------------------------------
    public void CleanUp()
    {
        // Collections are cleared in place on whatever object the field holds at the time,
        // including one that arrived in a packet. Anyone holding those same lists sees them
        // emptied.
        m_ProRoguelikeData.FloorList.Clear();
        // A floor of -1 means no run. `GetCanMovePointList` then returns an empty list,
        // `GetCurFloorPoint` returns null, and `IsShowRed` reports true.
        m_ProRoguelikeData.CurFloor = -1;
        // -1 is out of range for every point list, so the current point stays null until the
        // server sends a real road index.
        m_ProRoguelikeData.RoadIndex = -1;
        m_ProRoguelikeData.CardBag.Clear();
        m_ProRoguelikeData.Coin = 0;
        m_ProRoguelikeData.EquipBag.Clear();
        m_ProRoguelikeData.BattleSaveList.Clear();
        m_ProRoguelikeData.BoxDropList.Clear();
        m_ProRoguelikeData.ShopGoodsIdList.Clear();
        m_ProRoguelikeData.ShopBuyIndexList.Clear();
        m_ProRoguelikeData.GotAwardList.Clear();
        m_ProRoguelikeData.RandomMapPos.Clear();
        m_ProRoguelikeData.EventHistory.Clear();
    }

    //------------------------------------------------------------------------------------
    public void HandlePacket(GC_ROGUELIKE_SYNC packet)
    {
        if (packet == null)
            return;

        // The whole object is replaced by reference. Anything taken earlier from
        // `ProRoguelikeData` still points at the old object.
        m_ProRoguelikeData = packet.RoguelikeData;

        // The data is stored before any listener is called, so every listener reads the new state.
        // Each listener is skipped when its singleton is null.
        if (RoguelikeController.Instance != null)
            RoguelikeController.Instance.HandleRoguelikeSync();

        if (RoguelikePlayWindow.Instance != null)
            RoguelikePlayWindow.Instance.HandleRoguelikeSync();

        if (RoguelikeCardWindow.Instance != null)
            RoguelikeCardWindow.Instance.HandleRoguelikeSync();

        if (RoguelikeEquipWindow.Instance != null)
            RoguelikeEquipWindow.Instance.HandleRoguelikeSync();

        if (MapUI.Ins != null)
            MapUI.Ins.UpdateRoguelikeRedShow();
    }

    //------------------------------------------------------------------------------------
    public void HandlePacket(GC_ROGUELIKE_START packet)
    {
        if (packet == null)
            return;

        // Unlike a sync, a start only tells the controller. Open windows are not refreshed here.
        m_ProRoguelikeData = packet.RoguelikeData;

        if (RoguelikeController.Instance != null)
            RoguelikeController.Instance.HandleRoguelikeStart();
    }

    //------------------------------------------------------------------------------------
    public void HandlePacket(GC_ROGUELIKE_EQUIP packet)
    {
        if (packet == null)
            return;

        // The swap is rebuilt locally from the two guids in the packet, because this packet
        // carries no data snapshot. An unknown card guid leaves everything unchanged and notifies
        // no window.
        _RoguelikeCard roguelikeCard = GetRoguelikeCard(packet.CardGuid);
        if (roguelikeCard == null)
            return;

        // The slot object must exist. A `Guid` of `ulong.MaxValue` inside it is the marker for an
        // empty slot.
        if (roguelikeCard.Equip == null)
            return;

        // If no bag entry has the packet's equip guid, nothing changes, but both windows are still
        // notified below.
        for (int i = 0; i < m_ProRoguelikeData.EquipBag.Count; ++i)
        {
            if (m_ProRoguelikeData.EquipBag[i] == null)
                continue;

            if (m_ProRoguelikeData.EquipBag[i].Guid != packet.EquipGuid)
                continue;

            // `exchangeEquip` remembers what the card wore before the swap. It keeps
            // `ulong.MaxValue` when the card's slot was empty.
            _RoguelikeEquip exchangeEquip = new _RoguelikeEquip();
            exchangeEquip.Guid = ulong.MaxValue;
            if (roguelikeCard.Equip.Guid != ulong.MaxValue)
            {
                exchangeEquip.Guid = roguelikeCard.Equip.Guid;
                exchangeEquip.EquipId = roguelikeCard.Equip.EquipId;
            }

            roguelikeCard.Equip.Guid = m_ProRoguelikeData.EquipBag[i].Guid;
            roguelikeCard.Equip.EquipId = m_ProRoguelikeData.EquipBag[i].EquipId;

            // Example: the card wears A and bag entry i holds B. The card ends up with B and entry
            // i becomes A, so the bag count is unchanged. If the slot was empty, entry i is
            // removed instead and the bag shrinks by one.
            if (exchangeEquip.Guid != ulong.MaxValue)
            {
                m_ProRoguelikeData.EquipBag[i].Guid = exchangeEquip.Guid;
                m_ProRoguelikeData.EquipBag[i].EquipId = exchangeEquip.EquipId;
            }
            else
            {
                m_ProRoguelikeData.EquipBag.RemoveAt(i);
            }

            // Stopping right away means only the first match is used, and the loop never goes on
            // after a `RemoveAt` has shifted the indices.
            break;
        }

        if (RoguelikeCardWindow.Instance != null)
            RoguelikeCardWindow.Instance.HandleRoguelikeEquip();

        if (RoguelikeEquipWindow.Instance != null)
            RoguelikeEquipWindow.Instance.HandleRoguelikeEquip();
    }

    //------------------------------------------------------------------------------------
    public void HandlePacket(GC_ROGUELIKE_UNEQUIP packet)
    {
        if (packet == null)
            return;

        _RoguelikeCard roguelikeCard = GetRoguelikeCard(packet.CardGuid);
        if (roguelikeCard == null)
            return;

        // An unequip needs an equipped item. A missing slot or the `ulong.MaxValue` marker ends
        // the call with no window notified.
        if (roguelikeCard.Equip == null || roguelikeCard.Equip.Guid == ulong.MaxValue)
            return;

        // The worn item is wrapped in a new `_RoguelikeEquip` and goes through the bag-size check
        // in `AddRoguelikeEquip`.
        AddRoguelikeEquip(roguelikeCard.Equip.Guid, roguelikeCard.Equip.EquipId);
        // The same empty-slot markers that the equip handler checks are written back here: `Guid`
        // becomes `ulong.MaxValue` and `EquipId` becomes -1.
        roguelikeCard.Equip.Guid = ulong.MaxValue;
        roguelikeCard.Equip.EquipId = -1;

        if (RoguelikeCardWindow.Instance != null)
            RoguelikeCardWindow.Instance.HandleRoguelikeUnEquip();

        if (RoguelikeEquipWindow.Instance != null)
            RoguelikeEquipWindow.Instance.HandleRoguelikeUnEquip();
    }

    //------------------------------------------------------------------------------------
    public void HandlePacket(GC_ROGUELIKE_MOVE packet)
    {
        if (packet == null)
            return;

        bool boxDrop = false;
        bool shopShow = false;

        // The battle saves are always overwritten, even by an empty list. The list fields further
        // down are only replaced when the packet's list is non-empty, so an empty list there means
        // "unchanged".
        m_ProRoguelikeData.BattleSaveList = packet.BattleSaveList;

        // The `has_` flags tell an absent field apart from a real zero. For example, a present
        // `Coin` of 0 does set the coins to 0.
        if (packet.has_CurFloor)
            m_ProRoguelikeData.CurFloor = packet.CurFloor;

        if (packet.has_RoadIndex)
            m_ProRoguelikeData.RoadIndex = packet.RoadIndex;

        // An empty card bag in the packet is read as "no change", so a move can never empty the
        // bag.
        if (packet.CardBag != null && packet.CardBag.Count > 0)
            m_ProRoguelikeData.CardBag = packet.CardBag;

        if (packet.has_Coin)
            m_ProRoguelikeData.Coin = packet.Coin;

        if (packet.has_AddEquip && packet.AddEquip != null)
            AddRoguelikeEquip(packet.AddEquip);

        if (packet.BoxDropList != null && packet.BoxDropList.Count > 0)
        {
            boxDrop = true;
            m_ProRoguelikeData.BoxDropList = packet.BoxDropList;
        }

        if (packet.RandomMapPos != null && packet.RandomMapPos.Count > 0)
            m_ProRoguelikeData.RandomMapPos = packet.RandomMapPos;

        // New goods are copied into the existing list. The buy history is cleared so that
        // `IsShopGoodsCanBuy` reports every slot of the new shop as buyable.
        if (packet.ShopGoodsIdList != null && packet.ShopGoodsIdList.Count > 0)
        {
            m_ProRoguelikeData.ShopGoodsIdList.Clear();
            m_ProRoguelikeData.ShopGoodsIdList.AddRange(packet.ShopGoodsIdList);
            m_ProRoguelikeData.ShopBuyIndexList.Clear();
            shopShow = true;
        }

        // Events are appended and never removed, so the history records each event the server
        // reports, in order.
        if (packet.has_EventId)
            m_ProRoguelikeData.EventHistory.Add(packet.EventId);

        // The move refresh runs first. The box-drop and shop popups follow only when their flags
        // were set above, and only if the play window is open.
        if (RoguelikePlayWindow.Instance != null)
        {
            RoguelikePlayWindow.Instance.HandleRoguelikeMove();
            if (boxDrop == true)
                RoguelikePlayWindow.Instance.HandleRoguelikeBoxDrop();
            if (shopShow == true)
                RoguelikePlayWindow.Instance.HandleRoguelikeShopShow();
        }

        if (MapUI.Ins != null)
            MapUI.Ins.UpdateRoguelikeRedShow();
    }

    //------------------------------------------------------------------------------------
    public void HandlePacket(GC_ROGUELIKE_BOX_CHOOSE packet)
    {
        if (packet == null)
            return;

        // A choice uses up the pending box whatever the reward was, so the drop list is emptied
        // before any reward is applied.
        m_ProRoguelikeData.BoxDropList.Clear();

        if (packet.has_Coin)
        {
            // The gain is worked out before the total is overwritten. For example, 120 held and a
            // packet value of 150 gives a `span` of 30, which is what the drop display shows.
            int span = packet.Coin - m_ProRoguelikeData.Coin;
            m_ProRoguelikeData.Coin = packet.Coin;

            if (RoguelikeController.Instance != null)
                RoguelikeController.Instance.HandleRoguelikeBoxChoose();

            // Each reward type in the packet opens its own drop display, so a packet with both
            // coins and a card shows two.
            ShowDropList(RoguelikeDropType.Coin, span);
        }

        if (packet.has_AddEquip && packet.AddEquip != null)
        {
            AddRoguelikeEquip(packet.AddEquip);

            // The display gets the table id `EquipId`, not the instance guid. The item is still
            // added to the bag only if the bag has room.
            ShowDropList(RoguelikeDropType.Equip, packet.AddEquip.EquipId);
        }

        if (packet.has_AddCard && packet.AddCard != null)
        {
            AddRoguelikeCard(packet.AddCard);

            if (RoguelikePlayWindow.Instance != null)
                RoguelikePlayWindow.Instance.HandleRoguelikeBoxChoose();

            ShowDropList(RoguelikeDropType.Card, packet.AddCard.CardId);
        }

        if (RoguelikeBoxWindow.Instance != null)
            RoguelikeBoxWindow.Instance.HandleRoguelikeBoxChoose();
    }

    //------------------------------------------------------------------------------------
    public void HandlePacket(GC_ROGUELIKE_SHOP_BUY packet)
    {
        if (packet == null)
            return;

        // Bought goods are recorded by their position in the shop list, not by goods id. The coin
        // total is taken straight from the server.
        m_ProRoguelikeData.ShopBuyIndexList.Add(packet.GoodsIndex);
        m_ProRoguelikeData.Coin = packet.Coin;

        bool buyCard = false;
        // Because of the `else`, at most one item is added. A packet that carries both keeps only
        // the equipment.
        if (packet.has_AddEquip && packet.AddEquip != null)
        {
            AddRoguelikeEquip(packet.AddEquip);
        }
        else if (packet.has_AddCard && packet.AddCard != null)
        {
            AddRoguelikeCard(packet.AddCard);
            buyCard = true;
        }

        if (RoguelikeController.Instance != null)
            RoguelikeController.Instance.HandleRoguelikeBuy();

        if (RoguelikeShopWindow.Instance != null)
            RoguelikeShopWindow.Instance.HandleRoguelikeBuy();

        // Only card purchases refresh the play window.
        if (buyCard == true)
        {
            if (RoguelikePlayWindow.Instance != null)
                RoguelikePlayWindow.Instance.HandleRoguelikeBuyCard();
        }
    }

    //------------------------------------------------------------------------------------
    public void HandlePacket(GC_ROGUELIKE_SHOP_LEAVE packet)
    {
        if (packet == null)
            return;

        // After leaving, `IsShopGoodsCanBuy` returns true for every index until a move packet sets
        // up the next shop.
        m_ProRoguelikeData.ShopGoodsIdList.Clear();
        m_ProRoguelikeData.ShopBuyIndexList.Clear();
    }

    //------------------------------------------------------------------------------------
    public void HandlePacket(GC_ROGUELIKE_AWARD packet)
    {
        if (packet == null)
            return;

        // Claimed award ids feed `IsAwardGot`, and through it the red-dot check in `IsShowRed`.
        m_ProRoguelikeData.GotAwardList.Add(packet.AwardId);

        if (RoguelikePlayWindow.Instance != null)
            RoguelikePlayWindow.Instance.HandleRoguelikeAward();

        if (MapUI.Ins != null)
            MapUI.Ins.UpdateRoguelikeRedShow();
    }

    //------------------------------------------------------------------------------------
    public void HandlePacket(GC_ROGUELIKE_STAR packet)
    {
        // The packet's card is required because its guid picks which bag entry to update.
        if (packet == null || packet.Card == null)
            return;

        m_ProRoguelikeData.Coin = packet.Coin;
        // The coin total is set even when no bag card matches. In that case the listeners are
        // still notified.
        for (int i = 0; i < m_ProRoguelikeData.CardBag.Count; ++i)
        {
            if (m_ProRoguelikeData.CardBag[i] == null)
                continue;

            if (m_ProRoguelikeData.CardBag[i].Guid != packet.Card.Guid)
                continue;

            m_ProRoguelikeData.CardBag[i].Star = packet.Card.Star;

            break;
        }

        if (RoguelikeController.Instance != null)
            RoguelikeController.Instance.HandleRoguelikeStar();

        if (RoguelikeCardGrowthWindow.Instance != null)
            RoguelikeCardGrowthWindow.Instance.HandleRoguelikeStar();

        if (RoguelikeCardWindow.Instance != null)
            RoguelikeCardWindow.Instance.HandleRoguelikeStar();
    }

    //------------------------------------------------------------------------------------
    public void HandlePacket(GC_ROGUELIKE_AWAKENING packet)
    {
        if (packet == null || packet.Card == null)
            return;

        m_ProRoguelikeData.Coin = packet.Coin;
        for (int i = 0; i < m_ProRoguelikeData.CardBag.Count; ++i)
        {
            if (m_ProRoguelikeData.CardBag[i] == null)
                continue;

            if (m_ProRoguelikeData.CardBag[i].Guid != packet.Card.Guid)
                continue;

            // Awakening changes two fields together. The rest of the local card is kept.
            m_ProRoguelikeData.CardBag[i].Awakening = packet.Card.Awakening;
            m_ProRoguelikeData.CardBag[i].AwakeningSkill = packet.Card.AwakeningSkill;

            break;
        }

        if (RoguelikeController.Instance != null)
            RoguelikeController.Instance.HandleRoguelikeAwakening();

        if (RoguelikeCardGrowthWindow.Instance != null)
            RoguelikeCardGrowthWindow.Instance.HandleRoguelikeAwakening();

        if (RoguelikeCardWindow.Instance != null)
            RoguelikeCardWindow.Instance.HandleRoguelikeAwakening();
    }

    //------------------------------------------------------------------------------------
    public _RoguelikeCard GetRoguelikeCard(ulong cardGuid)
    {
        // A linear scan that returns the first non-null card with a matching guid, or null if
        // there is none. The result is the stored card itself, so edits to it change the bag.
        for (int i = 0; i < m_ProRoguelikeData.CardBag.Count; ++i)
        {
            if (m_ProRoguelikeData.CardBag[i] == null)
                continue;

            if (m_ProRoguelikeData.CardBag[i].Guid != cardGuid)
                continue;

            return m_ProRoguelikeData.CardBag[i];
        }

        return null;
    }

    //------------------------------------------------------------------------------------
    private void AddRoguelikeEquip(ulong equipGuid, int nEquipId)
    {
        _RoguelikeEquip equip = new _RoguelikeEquip();
        equip.Guid = equipGuid;
        equip.EquipId = nEquipId;
        AddRoguelikeEquip(equip);
    }

    //------------------------------------------------------------------------------------
    private void AddRoguelikeEquip(_RoguelikeEquip equip)
    {
        // The capacity check runs before the null check. When the bag is full the item is silently
        // dropped: with a size of 20 and 20 items, nothing is added.
        if (m_ProRoguelikeData.EquipBag.Count >= GlobeVar._GameConfig.m_nRoguelikeEquipBagSize)
            return;

        if (equip == null)
            return;

        m_ProRoguelikeData.EquipBag.Add(equip);
    }

    //------------------------------------------------------------------------------------
    private void AddRoguelikeCard(_RoguelikeCard card)
    {
        // Cards follow the same rule: once the bag holds `m_nRoguelikeCardBagSize` cards, any
        // further card is ignored.
        if (m_ProRoguelikeData.CardBag.Count >= GlobeVar._GameConfig.m_nRoguelikeCardBagSize)
            return;

        if (card == null)
            return;

        m_ProRoguelikeData.CardBag.Add(card);
    }

    //------------------------------------------------------------------------------------
    public bool IsPlaying()
    {
        // A run counts as active when a floor layout exists, whatever the current floor value is.
        // `CleanUp` empties that layout.
        return m_ProRoguelikeData.FloorList.Count > 0;
    }

    //------------------------------------------------------------------------------------
    public List<_RoguelikePoint> GetCanMovePointList()
    {
        // `CurFloor` indexes `FloorList` directly for the floor being moved onto, while
        // `GetCurFloorPoint` uses `CurFloor` - 1 for the floor the player stands on. At floor 0,
        // every point of the first floor can be chosen.
        List<_RoguelikePoint> pointList = new List<_RoguelikePoint>();

        if (m_ProRoguelikeData.CurFloor < 0)
            return pointList;

        if (m_ProRoguelikeData.CurFloor == 0)
        {
            if (m_ProRoguelikeData.FloorList.Count <= 0)
                return pointList;

            pointList.AddRange(m_ProRoguelikeData.FloorList[0].PointList);
        }
        else if (m_ProRoguelikeData.CurFloor < GlobeVar._GameConfig.m_nRoguelikeFloorMax - 1)
        {
            int floorCur = m_ProRoguelikeData.CurFloor;
            if (floorCur < 0 || floorCur >= m_ProRoguelikeData.FloorList.Count)
                return pointList;

            // Example: FloorMax 10, CurFloor 3, RoadIndex 2. This returns point 2 of
            // `FloorList[3]`, plus the point at the `BranchRoad` index of the current point
            // `FloorList[2]`[2]. A negative or out-of-range branch adds nothing.
            List<_RoguelikePoint> pointArray = m_ProRoguelikeData.FloorList[floorCur].PointList;
            if (0 <= m_ProRoguelikeData.RoadIndex && m_ProRoguelikeData.RoadIndex < pointArray.Count)
                pointList.Add(pointArray[m_ProRoguelikeData.RoadIndex]);

            _RoguelikePoint curPoint = GetCurFloorPoint();
            if (curPoint == null)
                return pointList;

            int branchIndex = curPoint.BranchRoad;
            if (0 <= branchIndex && branchIndex < pointArray.Count)
                pointList.Add(pointArray[branchIndex]);
        }
        else if (m_ProRoguelikeData.CurFloor == GlobeVar._GameConfig.m_nRoguelikeFloorMax - 1)
        {
            // On the last floor, with CurFloor equal to FloorMax - 1 (9 when FloorMax is 10), only
            // the first point of that floor is offered.
            int floorCur = m_ProRoguelikeData.CurFloor;
            if (floorCur < 0 || floorCur >= m_ProRoguelikeData.FloorList.Count)
                return pointList;

            List<_RoguelikePoint> pointArray = m_ProRoguelikeData.FloorList[floorCur].PointList;
            if (pointArray.Count <= 0)
                return pointList;

            pointList.Add(pointArray[0]);
        }
        else if (m_ProRoguelikeData.CurFloor == GlobeVar._GameConfig.m_nRoguelikeFloorMax)
        {
            // Once CurFloor reaches FloorMax, no floor is left ahead and only the point the player
            // stands on is returned. Any higher floor returns an empty list.
            _RoguelikePoint curPoint = GetCurFloorPoint();
            if (curPoint == null)
                return pointList;

            pointList.Add(curPoint);
        }

        return pointList;
    }

    /// <summary>
    /// A predicate for `CardFilter`. It returns true to keep a card.
    /// </summary>
    public delegate bool SelfCardFilter(_RoguelikeCard card);

    //------------------------------------------------------------------------------------
    public _RoguelikePoint GetCurFloorPoint()
    {
        // Standing floors are 1-based, so 0 means the player has not entered the map yet. Both
        // cases below return null.
        if (m_ProRoguelikeData.CurFloor < 0)
            return null;

        if (m_ProRoguelikeData.CurFloor == 0)
            return null;

        if (m_ProRoguelikeData.CurFloor <= GlobeVar._GameConfig.m_nRoguelikeFloorMax)
        {
            int floorCur = m_ProRoguelikeData.CurFloor - 1;
            if (floorCur < 0 || floorCur >= m_ProRoguelikeData.FloorList.Count)
                return null;

            List<_RoguelikePoint> pointArray = m_ProRoguelikeData.FloorList[floorCur].PointList;
            if (m_ProRoguelikeData.RoadIndex < 0 || m_ProRoguelikeData.RoadIndex >= pointArray.Count)
                return null;

            return pointArray[m_ProRoguelikeData.RoadIndex];
        }

        return null;
    }

    //------------------------------------------------------------------------------------
    public bool IsAwardGot(int nAwardId)
    {
        // A linear `Contains` over the claimed ids.
        return m_ProRoguelikeData.GotAwardList.Contains(nAwardId);
    }

    //------------------------------------------------------------------------------------
    private void ShowDropList(_RoguelikeDrop drop)
    {
        DropListWindow.Show(drop);
    }

    //------------------------------------------------------------------------------------
    private void ShowDropList(RoguelikeDropType type, int value)
    {
        // The enum is stored as an int in the drop message, and `value` is a coin amount or a
        // table id depending on the type.
        ShowDropList(new _RoguelikeDrop(){DropType=(int)type, DropValue=value});
    }

    //------------------------------------------------------------------------------------
    public bool IsShopGoodsCanBuy(int index)
    {
        // `index` is a position in the shop list, matching what the buy handler records, not a
        // goods id.
        return !m_ProRoguelikeData.ShopBuyIndexList.Contains(index);
    }

    //------------------------------------------------------------------------------------
    public List<_RoguelikeCard> CardFilter(SelfCardFilter deleSelfCardFilter)
    {
        List<_RoguelikeCard> allCard = new List<_RoguelikeCard>();
        for (int i = 0; i < m_ProRoguelikeData.CardBag.Count; ++i)
        {
            _RoguelikeCard tmpData = m_ProRoguelikeData.CardBag[i];
            if (tmpData == null)
                continue;

            // A null filter keeps every non-null card. The returned list is new, but it holds the
            // stored card objects, not copies.
            if (deleSelfCardFilter == null || deleSelfCardFilter(tmpData) == true)
                allCard.Add(tmpData);
        }

        return allCard;
    }

    //------------------------------------------------------------------------------------
    public bool IsRoguelikeCardCanBattle(ulong cardGuid)
    {
        _RoguelikeCard roguelikeCard = GetRoguelikeCard(cardGuid);
        return IsRoguelikeCardCanBattle(roguelikeCard);
    }

    //------------------------------------------------------------------------------------
    public bool IsRoguelikeCardCanBattle(_RoguelikeCard roguelikeCard)
    {
        if (roguelikeCard == null)
            return false;

        // A card can battle when its health is at or above the configured requirement. With a
        // requirement of 1, a card at 0 health cannot.
        if (roguelikeCard.Health < GlobeVar._GameConfig.m_nRoguelikeBattleHealthReq)
            return false;

        return true;
    }

    //------------------------------------------------------------------------------------
    public bool IsHaveRoguelikeCardCanBattle()
    {
        // Returns true as soon as one card qualifies. An empty bag gives false.
        for (int i = 0; i < m_ProRoguelikeData.CardBag.Count; ++i)
        {
            if (m_ProRoguelikeData.CardBag[i] == null)
                continue;

            if (IsRoguelikeCardCanBattle(m_ProRoguelikeData.CardBag[i]) == true)
                return true;
        }

        return false;
    }

    //------------------------------------------------------------------------------------
    public bool IsShowRed()
    {
        // Only the first row of each award group is checked. A dot shows when the current floor
        // has reached that row's `ReqFloor` and the award is still unclaimed, for example
        // `ReqFloor` 5, `CurFloor` 5, and no id in `GotAwardList`.
        foreach (var item in TableManager.GetRoguelikeAward())
        {
            if (item.Value == null || item.Value.Count < 1)
                continue;

            Tab_RoguelikeAward tableData = item.Value[0];
            if (tableData == null)
                continue;

            if (m_ProRoguelikeData.CurFloor >= tableData.ReqFloor && !IsAwardGot(tableData.Id))
            {
                return true;
            }
        }

        // With no run started, the dot also shows.
        if (m_ProRoguelikeData.CurFloor == -1)
            return true;

        return false;
    }

    //------------------------------------------------------------------------------------
    public int GetBattleSaveRoleCurHP(int nEventId, int nQueryId)
    {
        // The first save with the event id that also has a role with the query id supplies the HP.
        // A save with that event but no such role is skipped, and the search continues. -1 means
        // nothing matched.
        for (int i = 0; i < m_ProRoguelikeData.BattleSaveList.Count; ++i)
        {
            if (m_ProRoguelikeData.BattleSaveList[i] == null)
                continue;

            if (m_ProRoguelikeData.BattleSaveList[i].EventId != nEventId)
                continue;

            _RoguelikeBattleSave battleSave = m_ProRoguelikeData.BattleSaveList[i];
            for (int j = 0; j < battleSave.RoleInfo.Count; ++j)
            {
                if (battleSave.RoleInfo[j] == null)
                    continue;

                if (battleSave.RoleInfo[j].QueryId != nQueryId)
                    continue;

                return battleSave.RoleInfo[j].CurHP;
            }
        }

        return -1;
    }

    /// <summary>
    /// Gives out the live object, so callers see later in-place edits, but not the whole-object
    /// replacement done by sync and start packets.
    /// </summary>
    public _RoguelikeData ProRoguelikeData
    {
        get { return m_ProRoguelikeData; }
    }

    private _RoguelikeData m_ProRoguelikeData = new _RoguelikeData();
}
