/*
 * Shows the details of one offline mission that is still running. Callers set the static Mission
 * and Index before opening it. Start looks up the mission's table row, fills the name, the base
 * and full drop previews, and one card slot per mission card. Update then refreshes a countdown
 * about once a second and closes the window when it reaches zero. OnClickCallBack asks for
 * confirmation before sending an ACCEPT request for Index, and OnDestroy clears the statics.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Mode;
using Games.Events;
using Games.Scenario;
using Games.Item;
using Games.Table;
using Games.Team;
using Games.Protocol;
using UnityEngine.UI;

public class OfflineMissionCheckWindow : MonoBehaviour
{
    public static OfflineMissionCheckWindow Ins;
    public UILabel NameLabel;
    public UILabel TimeLabel;
    public GameObject PreviewItemBaseRoot;
    public GameObject PreviewItemExtraRoot;
    private DropPreviewItem[] _previewItemBase;
    private DropPreviewItem[] _prizeItemsExtra;

    public static _DBOffLineMission Mission = null;
    public GameObject CardBagItemRoot;
    private CardBagItemLogic[] CardBagItems;
    public static int Index = -1;
    public Tab_OfflineMissions Tab;

    void Start()
    {
        // Without a mission the window hides itself and Ins stays unset.
        if(Mission == null)
        {
            gameObject.SetActive(false);
            return;
        }
        Ins = this;        
        // GetComponentsInChildren without includeInactive collects only children that are active
        // at Start.
        CardBagItems = CardBagItemRoot.GetComponentsInChildren<CardBagItemLogic>();
        _previewItemBase = PreviewItemBaseRoot.GetComponentsInChildren<DropPreviewItem>();
        _prizeItemsExtra = PreviewItemExtraRoot.GetComponentsInChildren<DropPreviewItem>();

        Tab = TableManager.GetOfflineMissionsByID(Mission.id, 0);        
        if(null == Tab)
        {
            gameObject.SetActive(false);
            return;
        }
        NameLabel.text = Tab.MissName;        
        StarOfflineTeampPeviewController.UpdatePreview(Tab.BaseDropperview, new List<DropPreviewItem>(_previewItemBase));
        StarOfflineTeampPeviewController.UpdatePreview(Tab.FullDropperview, new List<DropPreviewItem>(_prizeItemsExtra));
        // Slots past the mission's card count are hidden. Example: 3 cards and 5 slots show slots
        // 0 to 2.
        for (int i = 0; i < CardBagItems.Length; i++)
        {
            CardBagItemLogic Item = CardBagItems[i];
            if (Item == null)
            {
                continue;
            }
            if(i < Mission.cards.Count)
            {
                Item.gameObject.SetActive(true);
                Card card = new Card();
                card.BuildFromProtoCard(Mission.cards[i], GC_CARD_UPDATE.UPDATETYPE.OFFLINE_MISSION);
                Item.InitArenaRank(card);
            }
            else
            {
                Item.gameObject.SetActive(false);
            }
        }
    }

    void OnDestroy()
    {
        Index = -1;
        Mission = null;
        Ins = null;
    }
    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.OfflineMissionCheckWindow);
    }
    public void OnClickCallBack()
    {
        if (Mission == null)
            return;
        CG_OFFLINEMISSION_PAK packet = new CG_OFFLINEMISSION_PAK();
        packet.data.opType = OM_OP_TYPE.ACCEPT;
        packet.data.index = Index;
        // The packet is sent only if the player confirms the message box.
        MessageBoxController.OpenOKCancel(9832, -1, packet.SendPacket, null, -1, -1, -1, -1);
    }

    /// <summary>
    /// Starts at 3 so the first Update already draws the countdown.
    /// </summary>
    private float _updateTime = 3f;
    void Update()
    {
        _updateTime += Time.deltaTime;
        if (_updateTime >= 1)
        {
            UpdateTime();
            _updateTime = 0;
        }
    }
    private void UpdateTime()
    {
        if (Mission == null || null == Tab)
            return;
        // Remaining time is acceptTime plus NeedTime hours minus now. Example: accepted at 1000,
        // NeedTime 1, now 2000 gives 1000 + 3600 - 2000 = 2600 seconds.
        Int64 NextRefreshSeconds = Mission.acceptTime - (Utils.GetCalibratedLoacalTimeStamp() - Tab.NeedTime * 60 * 60);
        if (0 >= NextRefreshSeconds)
        {
            NextRefreshSeconds = 0;
            OnClose();
            return;
        }
        int hour = 0;
        int minute = 0;
        int second = 0;
        Utils.GetDurationHourFromSec((int)NextRefreshSeconds, ref hour, ref minute, ref second);
        TimeLabel.text = string.Format("{0:D2}:{1:D2}:{2:D2}", hour, minute, second);
    }
}
