/*
 * Relays a click, tagged with this item's Index, to the registered FriendFavoriteRoot; clicks are
 * ignored while no root instance exists.
 */
using UnityEngine;
using Games;

public class FriendFavoriteItem : MonoBehaviour 
{

    /// <summary>
    /// 当前分享的key
    /// </summary>
    public int Index;

    public UILabel Num;

    public GameObject Finish;

    public GameObject On;

    public GameObject Effect;

    public void Click()
    {
        if (FriendFavoriteRoot.Ins == null)
        {
            return;
        }
        FriendFavoriteRoot.Ins.Click(Index);

    }

}
