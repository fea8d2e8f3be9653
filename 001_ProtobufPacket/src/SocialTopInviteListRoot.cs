/*
 * Drop-down above a chat that shows the other members of the current group chat as icons. A click
 * closes it when there is no chat or the chat is neither group nor personal. Otherwise it empties
 * the grid and flips the list open or shut, and when it opens for a group it creates one icon per
 * member except the logged-in user. SetTopInviteList lets other code show or hide it through the
 * static Ins and does nothing when no instance exists.
 */
using UnityEngine;
using Games.DbDefine;

public class SocialTopInviteListRoot : MonoBehaviour
{
    public static SocialTopInviteListRoot Ins;

    #region
    public GameObject topInviteListRoot;
    public UIGrid topInviteListGrid;
    public SI_FriendIcon sI_FriendIcon;
    #endregion

    void Awake()
    {
        Ins = this;
    }

    private void OnDestroy()
    {
        Ins = null;
    }

    public void OnClickInvaiteGroupChat()
    {
        if (SocialController.Instance() == null)
        {
            return;
        }

        ChatHistory ch = SocialController.Instance().CurChatHistory;

        if (ch == null)
        {
            SetTopInviteList(false);
            return;
        }

        if (!ch.IsGroup() && !ch.IsPersonal())
        {
            SetTopInviteList(false);
            return;
        }


        Games.Utils.CleanGrid(topInviteListGrid.gameObject);

        SetTopInviteList(!topInviteListRoot.activeSelf);

        // A personal chat opens the list but adds no icons.
        if (topInviteListRoot.activeSelf && ch.IsGroup())
        {
            if (LoginData.user == null)
            {
                return;
            }

            GroupChat gc = GameManager.PlayerDataPool.GroupChats.Get(ch.m_TargetGuid);
            if (gc != null)
            {
                foreach (Relation r in gc.members)
                {                   
                    // Skips the player's own entry, so only other members appear.
                    if (r.Guid == LoginData.user.guid)
                    {
                        continue;
                    }

                    GameObject go = AssetManager.InstantiateObjToParent(sI_FriendIcon.gameObject, topInviteListGrid.gameObject.transform);
                    if (go == null)
                    {
                        continue;
                    }

                    SI_FriendIcon sIFriendIcon = go.GetComponent<SI_FriendIcon>();

                    if (sIFriendIcon == null)
                    {
                        continue;
                    }

                    sIFriendIcon.Init(r.Name, r.Icon, r.HeadFrame);
                }
            }

            topInviteListGrid.Reposition();
        }
    }

    private void _SetTopInviteList(bool b)
    {
        if (null != topInviteListRoot)
        {
            topInviteListRoot.SetActive(b);
        }
    }

    public static void SetTopInviteList(bool b)
    {
        if(null == Ins)
        {
            return;
        }

        Ins._SetTopInviteList(b);
    }
}
