/*
 * Merges relation info from the server into the player's social lists and refreshes only the
 * social views whose data changed. Each info becomes a Relation. It updates the recent-people list
 * when its GUID is already there and is added to the unknown-people list otherwise. Offline GUIDs
 * are then marked offline in both lists. Two dirty flags record whether chat histories or recent
 * people were touched, and each one triggers its own UI refresh.
 */
using ProtobufPacket;

public class GC_GET_RELATIONS_Handler
{
	public static void ReceivePacket(GC_GET_RELATIONS packet)
	{
        if (packet == null || packet.infos == null)
            return;

        bool bHistoriesDirty = false;
        bool bRecentlyPeopleDirty = false;

        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.UnkonwPepole != null)
        {
            int nCount = packet.infos.Count;
            for (int i = 0; i < nCount; i++)
            {
                Relation _relation = new Relation();

                _relation.Init(packet.infos[i]);

                // State is paired with infos by index; a shorter State list leaves the remaining
                // relations with their default state.
                if (i < packet.State.Count)
                    _relation.State = packet.State[i];

                if (GameManager.PlayerDataPool.Histories.histories.ContainsKey(_relation.Guid))
                    bHistoriesDirty = true;

                if (GameManager.PlayerDataPool.RecentlyPeople.IsExist(_relation.Guid))
                {   
                    GameManager.PlayerDataPool.RecentlyPeople.UpdateRelationUserInfo(_relation);
                    bRecentlyPeopleDirty = true;
                }
                else
                    GameManager.PlayerDataPool.UnkonwPepole.AddRelation(_relation);
            }

            foreach (ulong id in packet.offlineGuids)
            {
                bRecentlyPeopleDirty |= GameManager.PlayerDataPool.RecentlyPeople.UpdateRelationState(id, false);
                bHistoriesDirty |= GameManager.PlayerDataPool.UnkonwPepole.UpdateRelationState(id, false);
                bHistoriesDirty |= GameManager.PlayerDataPool.Histories.histories.ContainsKey(id);
            }

            if (bHistoriesDirty && null != SocialController.Instance())
                SocialController.Instance().UpdateTalkOptionListInfo();

            if (bRecentlyPeopleDirty && null != SocialIntercourseFriendsNode.Ins)
                SocialIntercourseFriendsNode.Ins.UpdateRecentlyPeople(false); 
        }
	}
}
