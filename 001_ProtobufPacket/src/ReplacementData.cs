/*
 * Keeps the client's replacement data for each function type, and merges the reward drops of a
 * replacement claim into one window. The GC_REPLACEMENT_SYNC handler rebuilds _replacementDic from
 * scratch: it sorts bags by table Priority, filters them, and stores each by its functionID cast
 * to EReplacementType. The getters below read that dictionary and resolve rows through
 * TableManager. Drop packets for a claim are buffered in _dropList until
 * GC_REPLACEMENT_AWARD_FINISH arrives, which merges them with MergedDropList, shows the result and
 * empties the buffer, so the drop packets must arrive before the finish packet.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;
using Object = UnityEngine.Object;
public class ReplacementData
{
    /// <summary>
    /// Merged drop list built by the finish handler; each finish overwrites it.
    /// </summary>
    private ProtobufPacket._DROP_LIST _DropItem;
    /// <summary>
    /// Replacement lists keyed by function type; each value is the packet's own list object, stored
    /// by reference.
    /// </summary>
    private Dictionary<EReplacementType, List<ProtobufPacket._DBReplacement>> _replacementDic = new Dictionary<EReplacementType, List<ProtobufPacket._DBReplacement>>();
    /// <summary>
    /// Drop lists received since the last finish packet; the GC_DROP_LIST handler fills it and the
    /// finish handler empties it after merging.
    /// </summary>
    private List<ProtobufPacket._DROP_LIST> _dropList = new List<ProtobufPacket._DROP_LIST>();
    public void HandlePacket(ProtobufPacket.GC_REPLACEMENT_SYNC packet)
    {
        if (packet == null)
        {
            return;
        }

        // Clearing first means a sync replaces all earlier data, so a type missing from this
        // packet disappears.
        Clear();
        // Sorts the packet's own list in place by descending Priority; bags whose tables cannot be
        // resolved compare as equal to everything.
        packet.replacements.Sort(SortReplacementBag);
        for (int i = 0; i < packet.replacements.Count; i++)
        {
            ProtobufPacket._DBReplacementBag bag = packet.replacements[i];
            if (bag == null)
            {
                continue;
            }

            // Bags with functionID -1 are skipped, as are null bags, bags whose entry counts total
            // zero, and bags whose functionID has no Replacement table row.
            if (bag.functionID == -1)
            {
                continue;
            }

            if (IsEmpty(bag.replacements))
            {
                continue;
            }

            if (!GetTableByFunctionID(bag.functionID))
            {
                continue;
            }

            if (!_replacementDic.ContainsKey((EReplacementType)bag.functionID))
            {
                _replacementDic[(EReplacementType)bag.functionID] = new List<ProtobufPacket._DBReplacement>();
            }

            // The bag's list replaces any earlier one for the same type, so if two bags share a
            // functionID, the one later in sorted order is kept.
            _replacementDic[(EReplacementType)bag.functionID] = bag.replacements;
        }
    }

    /// <summary>
    /// 如果数量全部为0说明为空
    /// </summary>
    private bool IsEmpty(List<ProtobufPacket._DBReplacement> list)
    {
        // Null counts as empty, and negative counts lower the total, so a sum at or below zero is
        // also empty. Example: counts 0 and 2 give 2, so the result is false; counts 3 and -3 give
        // 0, so the result is true.
        if (list == null)
        {
            return true;
        }

        int total = 0;
        for (int j = 0; j < list.Count; j++)
        {
            total += list[j].Count;
        }
        return total <= 0;
    }

    /// <summary>
    /// Returns true when the first row of any Replacement table entry has this FunctionID. Only
    /// that first row is checked, and entries with a null list or a null first row are passed over.
    /// </summary>
    private bool GetTableByFunctionID(int functionId)
    {
        foreach (KeyValuePair<int, List<Games.Table.Tab_Replacement>> pair in Games.Table.TableManager.GetReplacement())
        {
            if (pair.Value == null || pair.Value[0] == null)
            {
                continue;
            }
            if (pair.Value[0].FunctionID == functionId)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Buffers every drop list as it arrives, null included; the merge skips nulls.
    /// </summary>
    public void HandlePacket(ProtobufPacket.GC_DROP_LIST packet)
    {
        _dropList.Add(packet.drop);
    }

    /// <summary>
    /// Merges all buffered drops into one list, wraps it in a fresh GC_DROP_LIST and shows it; the
    /// buffer is cleared before the window opens, so the next claim starts empty.
    /// </summary>
    public void HandlePacket(ProtobufPacket.GC_REPLACEMENT_AWARD_FINISH packet)
    {
        _DropItem = MergedDropList(_dropList);
        ProtobufPacket.GC_DROP_LIST list = new ProtobufPacket.GC_DROP_LIST();
        list.drop = _DropItem;
        _dropList.Clear();
        DropListWindow.Show(list, -1);
    }
    /// <summary>
    /// Builds a new list in two passes over the input. The first adds up the currencies and the
    /// addition bonuses of every input. The second folds items together by droptype and dropid.
    /// </summary>
    public ProtobufPacket._DROP_LIST MergedDropList(List<ProtobufPacket._DROP_LIST> allDrops)
    {
        ProtobufPacket._DROP_LIST list = new ProtobufPacket._DROP_LIST();
        list.drops = new List<ProtobufPacket._DROP_ITEM>();

        foreach (ProtobufPacket._DROP_LIST srcData in allDrops)
        {
            if (srcData == null) continue;

            // Only positive amounts are added, so a zero or negative value never lowers a total.
            // Example: gold 100, -5 and 30 give 130.
            if (srcData.gold > 0)
                list.gold = list.gold + srcData.gold;
            if (srcData.exp > 0)
                list.exp += srcData.exp;
            if (srcData.cardexp > 0)
                list.cardexp += srcData.cardexp;
            if (srcData.yuanbao > 0)
                list.yuanbao += srcData.yuanbao;
            if (srcData.stamina > 0)
                list.stamina += srcData.stamina;
            if (srcData.bindyuanbao > 0)
                list.bindyuanbao += srcData.bindyuanbao;

            // The last input that has awardExtraRuleId set to something other than -1 decides the
            // value.
            if (srcData.has_awardExtraRuleId && srcData.awardExtraRuleId != -1)
                list.awardExtraRuleId = srcData.awardExtraRuleId;
            //进度增益奖励
            MergedDropListAddition(srcData.bindyuanbaoAddition, list.bindyuanbaoAddition);
            MergedDropListAddition(srcData.goldAddition, list.goldAddition);
            MergedDropListAddition(srcData.expAddition, list.expAddition);
            MergedDropListAddition(srcData.cardexpAddition, list.cardexpAddition);
            MergedDropListAddition(srcData.staminaAddition, list.staminaAddition);
        }

        foreach (ProtobufPacket._DROP_LIST srcData in allDrops)
        {
            if (srcData == null) continue;
            if (srcData.drops == null) continue;

            foreach (ProtobufPacket._DROP_ITEM srcDrop in srcData.drops)
            {
                // bNeedInsert turns true when an existing entry absorbs srcDrop, so a new entry is
                // added only while it stays false.
                bool bNeedInsert = false;
                foreach (ProtobufPacket._DROP_ITEM chkDrop in list.drops)
                {
                    //add type=5 as random item max lv,that item SHOULD NOT merge
                    if (chkDrop.droptype == srcDrop.droptype && chkDrop.dropid == srcDrop.dropid && chkDrop.droptype != 5)
                    {
                        // A matching entry adds the counts, stays doubled if either side is
                        // doubled, appends the dynamic params and merges the additions. Entries
                        // with droptype 5 never match, so each stays separate. Example: two items
                        // of type 1 and id 7 with counts 2 and 3 become one entry with count 5.
                        bNeedInsert = true;
                        chkDrop.dropcount += srcDrop.dropcount;
                        chkDrop.dropdoubled = chkDrop.dropdoubled || srcDrop.dropdoubled;
                        if (srcDrop.dropDynamicParam != null && 0 < srcDrop.dropDynamicParam.Count)
                        {
                            if (chkDrop.dropDynamicParam == null)
                            {
                                chkDrop.dropDynamicParam = new List<int>();
                            }
                            chkDrop.dropDynamicParam.AddRange(srcDrop.dropDynamicParam);
                        }
                        if (srcDrop.dropDynamicParamUin64 != null && 0 < srcDrop.dropDynamicParamUin64.Count)
                        {
                            if (chkDrop.dropDynamicParamUin64 == null)
                            {
                                chkDrop.dropDynamicParamUin64 = new List<ulong>();
                            }
                            chkDrop.dropDynamicParamUin64.AddRange(srcDrop.dropDynamicParamUin64);
                        }

                        MergedDropListAddition(srcDrop.dropAddition, chkDrop.dropAddition);
                    }
                }

                if (!bNeedInsert)
                {
                    // The new entry refers to the same dropAddition and dynamic-param lists as
                    // srcDrop, so later merges into it also append to those lists.
                    ProtobufPacket._DROP_ITEM newDrop = new ProtobufPacket._DROP_ITEM();
                    newDrop.droptype = srcDrop.droptype;
                    newDrop.dropid = srcDrop.dropid;
                    newDrop.dropcount = srcDrop.dropcount;
                    newDrop.dropnotifyid = srcDrop.dropnotifyid;
                    newDrop.dropparam = srcDrop.dropparam;
                    newDrop.dropdoubled = srcDrop.dropdoubled;
                    newDrop.dropMulti = srcDrop.dropMulti;
                    newDrop.dropAddition = srcDrop.dropAddition;
                    newDrop.dropDynamicParam = srcDrop.dropDynamicParam;
                    newDrop.dropDynamicParamUin64 = srcDrop.dropDynamicParamUin64;
                    list.drops.Add(newDrop);
                }
            }
        }

        return list;
    }
    /// <summary>
    /// 进度增益奖励(整理到一起)
    /// </summary>
    private void MergedDropListAddition(List<ProtobufPacket._DROP_ADDITION> srcDropAddition, List<ProtobufPacket._DROP_ADDITION> mergedDropAddition)
    {
        // Does nothing unless the source has entries and the target list exists. Each source entry
        // is matched to the first target entry with the same addType. If the search ends with
        // index equal to Count, nothing matched, and the entry appended at that index is the one
        // updated below. Example: target [A:3] and source [A:2, B:1] give [A:5, B:1].
        if (srcDropAddition != null && srcDropAddition.Count > 0 && mergedDropAddition != null)
        {
            for(int i = 0; i < srcDropAddition.Count; i++)
            {
                if (srcDropAddition[i] == null)
                    continue;
                int index = 0;
                for (; index < mergedDropAddition.Count; index++)
                {
                    if (mergedDropAddition[index] == null)
                        continue;
                    if (srcDropAddition[i].addType == mergedDropAddition[index].addType)
                        break;
                }
                //找到就跳出了，没找到就新建一个
                if (index == mergedDropAddition.Count)
                {
                    ProtobufPacket._DROP_ADDITION newDrop = new ProtobufPacket._DROP_ADDITION();
                    newDrop.augurOverFlow = false;
                    newDrop.addCount = 0;
                    mergedDropAddition.Add(newDrop);
                }

                if (mergedDropAddition[index] != null)
                {
                    mergedDropAddition[index].addType = srcDropAddition[i].addType;
                    mergedDropAddition[index].addCount += srcDropAddition[i].addCount;
                    // augurOverFlow only ever moves from false to true; a later source entry with
                    // false does not clear it.
                    if (srcDropAddition[i].has_augurOverFlow && srcDropAddition[i].augurOverFlow)
                    {
                        mergedDropAddition[index].augurOverFlow = srcDropAddition[i].augurOverFlow;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Returns -1 when a has the higher Priority, 1 when b has the higher Priority and 0 otherwise. Null bags,
    /// functionID -1 and missing tables all compare as equal.
    /// </summary>
    public int SortReplacementBag(ProtobufPacket._DBReplacementBag a, ProtobufPacket._DBReplacementBag b)
    {
        if (a == null)
        {
            return 0;
        }

        if (b == null)
        {
            return 0;
        }

        if (a.functionID == -1)
        {
            return 0;
        }
        if (b.functionID == -1)
        {
            return 0;
        }

        // Each bag's table is the first of its entries whose tableID resolves to a Replacement
        // row.
        Tab_Replacement tableA = GetReplacementTable(a.replacements, (EReplacementType)a.functionID);
        if (tableA == null)
        {
            return 0;
        }

        Tab_Replacement tableB = GetReplacementTable(b.replacements, (EReplacementType)b.functionID);
        if (tableB == null)
        {
            return 0;
        }

        if (tableA.Priority > tableB.Priority)
        {
            return -1;
        }
        if (tableA.Priority < tableB.Priority)
        {
            return 1;
        }
        return 0;
    }

    /// <summary>
    /// Returns the live dictionary, so callers that change it change this object's state.
    /// </summary>
    public Dictionary<EReplacementType, List<ProtobufPacket._DBReplacement>> GetData()
    {
        return _replacementDic;
    }

    public List<ProtobufPacket._DBReplacement> GetDataByType(EReplacementType type)
    {
        if (_replacementDic.ContainsKey(type))
        {
            return _replacementDic[type];
        }
        return null;
    }

    /// <summary>
    /// Walks the dictionary's enumeration order and returns the list at that position, or null when
    /// index is negative or past the end.
    /// </summary>
    public List<ProtobufPacket._DBReplacement> GetDataByIndex(int index)
    {
        int i = 0;
        foreach (KeyValuePair<EReplacementType, List<ProtobufPacket._DBReplacement>> pair in _replacementDic)
        {
            if (index == i)
            {
                return pair.Value;
            }
            i++;
        }
        return null;
    }
    public Tab_ReplacementAward GetReplacementAwardTable(int functionID, int level)
    {
        // Probes IDs 0 through Count-1 with GetReplacementAwardByID and returns the first row
        // whose FunctionID and Level both match, or null.
        for (int i = 0; i < Games.Table.TableManager.GetReplacementAward().Count; i++)
        {
            Tab_ReplacementAward table = Games.Table.TableManager.GetReplacementAwardByID(i, 0);
            if (table == null)
            {
                continue;
            }
            if (table.FunctionID == functionID && table.Level == level)
            {
                return table;
            }
        }
        return null;
    }
    /// <summary>
    /// Returns the row for the first entry of this type whose tableID resolves, skipping null
    /// entries and unknown IDs. Returns null when the type is absent or nothing resolves.
    /// </summary>
    public Tab_Replacement GetReplacementTable(EReplacementType type)
    {
        List<ProtobufPacket._DBReplacement> list = GetDataByType(type);
        if (list == null)
        {
            return null;
        }
        for (int i = 0; i < list.Count; i++)
        {
            ProtobufPacket._DBReplacement replacement = list[i];
            if (replacement == null)
            {
                continue;
            }
            Tab_Replacement tableReplacement = TableManager.GetReplacementByID(replacement.tableID, 0);
            if (tableReplacement == null)
            {
                continue;
            }
            return tableReplacement;
        }

        return null;
    }

    /// <summary>
    /// Same lookup as the type overload, but it picks the list by position through GetDataByIndex;
    /// -1 returns null at once.
    /// </summary>
    public Tab_Replacement GetReplacementTableByIndex(int idx)
    {
        if (idx == -1)
        {
            return null;
        }

        List<ProtobufPacket._DBReplacement> list = GetDataByIndex(idx);
        if (list == null)
        {
            return null;
        }
        for (int i = 0; i < list.Count; i++)
        {
            ProtobufPacket._DBReplacement replacement = list[i];
            if (replacement == null)
            {
                continue;
            }
            Tab_Replacement tableReplacement = TableManager.GetReplacementByID(replacement.tableID, 0);
            if (tableReplacement == null)
            {
                continue;
            }
            return tableReplacement;
        }
        return null;
    }

    private Tab_Replacement GetReplacementTable(List<ProtobufPacket._DBReplacement> list, EReplacementType type)
    {
        if (list == null)
        {
            return null;
        }
        for (int i = 0; i < list.Count; i++)
        {
            ProtobufPacket._DBReplacement replacement = list[i];
            if (replacement == null)
            {
                continue;
            }
            Tab_Replacement tableReplacement = TableManager.GetReplacementByID(replacement.tableID, 0);
            if (tableReplacement == null)
            {
                continue;
            }
            return tableReplacement;
        }
        return null;
    }
    /// <summary>
    /// Sums Count over the type's entries and caps the sum at the first resolved row's Number.
    /// Example: counts 3 and 4 with Number 5 give 5; if no row resolves, the raw sum 7 is returned.
    /// </summary>
    public int GetFindNumberByType(EReplacementType type)
    {
        List<ProtobufPacket._DBReplacement> list = GetDataByType(type);
        int num = 0;
        if (list == null)
        {
            return num;
        }
        for (int i = 0; i < list.Count; i++)
        {
            ProtobufPacket._DBReplacement replacement = list[i];
            if (replacement == null)
            {
                continue;
            }
            num += replacement.Count;
        }
        Tab_Replacement tableReplacement = GetReplacementTable(type);
        if (tableReplacement == null)
        {
            return num;
        }

        if (num > tableReplacement.Number)
        {
            num = tableReplacement.Number;
        }
        return num;
    }
    public Tab_Replacement GetReplacementTable(int tableId)
    {
        return TableManager.GetReplacementByID(tableId, 0);
    }
    /// <summary>
    /// Sends CG_REPLACEMENT_AWARD_PAK only when tableId is not -1 and TableManager returns a row
    /// list for it.
    /// </summary>
    public void GetAward(int tableId)
    {
        if (tableId == -1)
        {
            return;
        }
        List<Tab_Replacement> tableList = TableManager.GetReplacementByID(tableId);
        if (tableList == null)
        {
            return;
        }
        CG_REPLACEMENT_AWARD_PAK packet = new CG_REPLACEMENT_AWARD_PAK();
        packet.data.tableID = tableId;
        packet.SendPacket();
    }

    /// <summary>
    /// Clears only the replacement dictionary; drop lists buffered in _dropList are kept.
    /// </summary>
    public void Clear()
    {
        if (_replacementDic != null)
        {
            _replacementDic.Clear();
        }
    }
    /// <summary>
    /// True when the dictionary is null or has no entries.
    /// </summary>
    public bool Empty()
    {
        if (_replacementDic == null)
        {
            return true;
        }

        if (_replacementDic.Count > 0)
        {
            return false;
        }
        return true;
    }
}
