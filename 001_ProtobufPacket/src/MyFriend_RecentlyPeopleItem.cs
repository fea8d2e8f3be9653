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

    private Relation m_Relation;

    public void Init(Relation relation, SocialIntercourseFriendsNode node, SocialController.RELATION_TYPE relationType)
    {
        m_Relation = relation;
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
    /// The row's click: the friend's menu (talk, delete, blacklist) opens with this friend.
    /// </summary>
    public void OnClick()
    {
        if (m_Relation == null)
        {
            return;
        }
        UIManager.ShowUI(UIInfo.SI_FriendWindowItem, OnOpenFriendWindow);
    }

    void OnOpenFriendWindow(bool bSuccess, object param)
    {
        SI_FriendWindowItem window = SI_FriendWindowItem.Instance();
        if (!bSuccess || window == null || m_Relation == null)
        {
            return;
        }
        window.info = m_Relation;
        window.Name.text = m_Relation.Name;
        window.level.text = m_Relation.Level.ToString();
        window.LoadIcon(m_Relation.Icon);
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
