using UnityEngine;
using Games.Table;

/// <summary>
/// One row of the friend and recent-contact lists: the player's name, level and favorite bar; an
/// offline player is shown grey.
/// </summary>
public class MyFriend_RecentlyPeopleItem : MonoBehaviour
{
    public UILabel m_Name;
    public UILabel m_Level;
    public GameObject m_OfflineMask;
    public UISprite m_Favorite;

    public void Init(Relation relation, SocialIntercourseFriendsNode node, SocialController.RELATION_TYPE relationType)
    {
        if (relation == null)
        {
            return;
        }
        if (m_Name != null)
        {
            m_Name.text = relation.Name;
        }
        if (m_Level != null)
        {
            m_Level.text = relation.Level.ToString();
        }
        if (m_OfflineMask != null)
        {
            m_OfflineMask.SetActive(!relation.State);
        }
        UpdateFavorite(m_Favorite, relation);
    }

    /// <summary>
    /// Fills the sprite by the favorite reached toward the highest award tier, as the favorite
    /// window's "favoriteNum/max" label counts it.
    /// </summary>
    public static void UpdateFavorite(UISprite sprite, Relation relation)
    {
        if (sprite == null || relation == null)
        {
            return;
        }
        int maxNum = 0;
        foreach (var pair in TableManager.GetFriendFavoriteAward())
        {
            foreach (Tab_FriendFavoriteAward award in pair.Value)
            {
                if (award != null && maxNum < award.Num)
                {
                    maxNum = award.Num;
                }
            }
        }
        sprite.fillAmount = maxNum <= 0 ? 0f : Mathf.Clamp01(relation.favoriteNum * 1f / maxNum);
    }
}
