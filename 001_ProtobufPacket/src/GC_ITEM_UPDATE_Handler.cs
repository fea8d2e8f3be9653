/*
 * Applies server item updates to the common pack slot by slot and keeps the pack's new-item list.
 * When a count rises inside a loaded game scene, it can also raise bag and story red flags or open
 * a gift chooser. The pack hook runs after each slot, and the UI item callback runs once at the
 * end.
 */
using UnityEngine;

using ProtobufPacket;
using Games.Item;
using Games.Table;
using Games.GlobeDefine;

public class GC_ITEM_UPDATE_Handler
{
    public static void ReceivePacket(GC_ITEM_UPDATE packet)
    {
        if (packet == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        ItemPack pack = GameManager.PlayerDataPool.CommonPack;
        if (pack == null)
        {
            return;
        }

        // Pairs packindex[i] with item[i]; the shorter list bounds the loop, so extra entries in
        // the other are ignored.
        for (int i = 0; i < packet.packindex.Count && i < packet.item.Count; ++i)
        {
            int nIndex = packet.packindex[i];

            Item item = pack.GetItem(nIndex);
            // A missing slot returns from the whole handler, skipping later entries and the final
            // OnUpdateItem callback.
            if (item == null)
            {
                return;
            }

            // Snapshot taken before the in-place rebuild, because the old GUID is needed to drop
            // it from the new list.
            int nOldCount = item.HasCount;
            bool bOldIsValid = item.IsValid();
            ulong oldGUID = item.Guid;
            int oldItemID = item.DataID;

            // 更新物品
            ItemTool.BuildFromProtoItem(ref item, packet.item[i]);

            bool bNewIsValid = item.IsValid();

            // On full sync the new-item list is left alone; otherwise invalid to valid adds the
            // new GUID, and a previously valid slot drops its old GUID.
            if (!packet.fullsync)
            {
                if (!bOldIsValid && bNewIsValid)
                {
                    pack.NewItemList.Add(item.Guid);
                }
                if (bOldIsValid && pack.NewItemList.Contains(oldGUID) )
                {
                    pack.NewItemList.Remove(oldGUID);
                }
            }
            GameManager.PlayerDataPool.OnUpdateItem_CommonPack();

            if (null != GameManager.CurScene && !GameManager.LoadingScene && GameManager.IsInGameScene())
            {
                Tab_Item table = item.GetTable_Item();
                if (null != table)
                {
                    int nNewCount = item.HasCount;

                    // Only increases trigger effects; the story flag fires when the count crosses
                    // a multiple of CardStoryRedLimit, e.g. with limit 5, 4 to 6 crosses but 6 to
                    // 9 does not.
                    if (nOldCount < nNewCount)        // 增加成功，指明增加了
                    {
                        // 剧情材料
                        if (table.Id == 1188 && nOldCount / GlobeVar.CardStoryRedLimit < nNewCount / GlobeVar.CardStoryRedLimit)
                        {
                            PlayerPreferenceData.bCardStoryRed = true;
                        }

                        if (table.ClassID == 9 && table.SubClassID == 1) //钻石
                        {
                            GameManager.PlayerDataPool.IsBagRed = true;
                        }

                        if (table.ClassID == 18) //双休选择包
                        {
                            GameManager.PlayerDataPool.IsBagRed = true;
                        }
                        if (table.ClassID == 17)
                        {
                            QuartzGiftChooseWindow.Show(table.Id, item.Guid, false);
                        }
                    }
                }
            }
        }

        if (null != UIDelegate.OnUpdateItem)
        {
            UIDelegate.OnUpdateItem();
        }
    }
}
