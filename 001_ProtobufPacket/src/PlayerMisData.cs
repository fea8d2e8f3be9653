/*
 * Keeps the player's active mission list and awakening card id, each replaced whole by its update
 * method, and reports whether a mission tied to a given card is done.
 */
using UnityEngine;
using System.Collections.Generic;
using ProtobufPacket;

public class PlayerMisData {

    public List<_MisItem> ActiveMisList { get; private set; }
    public ulong ActiveAwakeingCard { get; private set; }

    public PlayerMisData()
    {

    }

    public bool IsMisDone(int nMissionId, ulong cardGuid)
    {
        _MisItem item = GetMisInfo(nMissionId, cardGuid);
        return item != null && item.IsDone;
    }

    //接受后，才会调用获取任务信息
    //！！！ ActiveMisList有可能为空
    public _MisItem GetMisInfo(int misId, ulong cardGuid)
    {
        if (ActiveMisList == null)
        {
            return null;
        }

        // Only items that carry a card guid can match, so a mission without one is never found;
        // Find gives the first match or null.
        return ActiveMisList.Find(delegate (_MisItem item) { return item.MisId == misId && item.has_CardGuid && item.CardGuid == cardGuid; });
    }

    #region 各种方法

    public void UpdateMisList(List<_MisItem> items) { ActiveMisList = items; }

    public void UpdateActiveAwakeingCard(ulong guid) { ActiveAwakeingCard = guid; }
    #endregion


}
