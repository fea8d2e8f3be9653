/*
 * Shows a favorite indicator for the friend whose chat history is open in SocialController, and
 * lights an effect when that friend can claim a favorite award. Refresh finds the Relation in the
 * friend list by the chat's target guid. It hides Root when the controller, chat history, friend
 * list or relation is missing, and otherwise draws the sprite and checks the award table.
 * OnClickFavorite repeats the same lookup and opens FriendFavoriteRoot for that relation. Ins
 * holds the live instance from Awake until OnDestroy.
 */
using Games.GlobeDefine;
using Games.LogicObj;
using System.Collections.Generic;
using UnityEngine;
using Games.Table;


public class SocialFriendFavoriteRoot : MonoBehaviour
{
    public GameObject Root;
    public UISprite Sp;
    public GameObject Effect;
    public static SocialFriendFavoriteRoot Ins;

    private void Awake()
    {
        Ins = this;
    }
    private void OnDestroy()
    {
        Ins = null;
    }
    public void Refresh()
    { 
        if (SocialController.Instance() == null|| SocialController.Instance().CurChatHistory == null)
        {
            Root.SetActive(false);
            return;
        }
        if (GameManager.PlayerDataPool.Friends == null)
        {
            Root.SetActive(false);
            return;
        }
        Relation relation = GameManager.PlayerDataPool.Friends.GetTargetFriendInfo(SocialController.Instance().CurChatHistory.m_TargetGuid);
        if (relation == null)
        {
            Root.SetActive(false);
            return;
        }
        Root.SetActive(true);
        MyFriend_RecentlyPeopleItem.UpdateFavorite(Sp, relation);
        bool bShow = false;
        // Walks every award list in the table and stops at the first claimable entry. An entry is
        // claimable when favoriteNum reaches its Num and its Id is not in relation.favoriteAward.
        // For example, with favoriteNum 50, an entry with Num 30 and Id 2 that is not yet recorded
        // turns Effect on and returns.
        using (Dictionary<int, List<Tab_FriendFavoriteAward>>.Enumerator its = TableManager.GetFriendFavoriteAward().GetEnumerator())
        {
            while (its.MoveNext())
            {
                using (List<Tab_FriendFavoriteAward>.Enumerator it = its.Current.Value.GetEnumerator())
                {

                    while (it.MoveNext())
                    {
                        bShow = relation.favoriteNum >= it.Current.Num && !relation.favoriteAward.Contains(it.Current.Id);
                        if (bShow)
                        {
                            if (Effect != null)
                            {
                                Effect.SetActive(bShow);
                            }
                            return;
                        }
                    }

                }
            }

        }
        // Reached only when no entry qualified, including an empty table, so the effect is
        // cleared.
        if (Effect != null)
        {
            Effect.SetActive(false);
        }
    }

    public void OnClickFavorite()
    {
        if (SocialController.Instance() == null || SocialController.Instance().CurChatHistory == null)
        {
            return;
        }
        if (GameManager.PlayerDataPool.Friends == null)
        {
            return;
        }
        Relation rInfo = GameManager.PlayerDataPool.Friends.GetTargetFriendInfo(SocialController.Instance().CurChatHistory.m_TargetGuid);
        if (rInfo == null)
        {
            return;
        }
        FriendFavoriteRoot.Show(rInfo, true);
    }
}
