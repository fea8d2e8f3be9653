/*
 * Shows a tip label during a match through the static Ins, and hides its own object whenever the
 * text ends up empty.
 */
using Games;
using UnityEngine;

/// <summary>在对局中推荐好友的提示文字</summary>
public class FriendRecommendTip : MonoBehaviour
{
    /// <summary>提示文字</summary>
    public UILabel TipLable;

    public static FriendRecommendTip Ins;

    /// <summary>
    /// 外部设置提示内容的唯一接口
    /// </summary>
    public string Tip
    {
        get
        {
            return TipLable.text;
        }
        set
        {
            //好友列表人数满了的时候显示也没有意义的  堆栈有一个好友满了的提示了
            if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.IsFriendFull)
            {
                value = string.Empty;
            }
            TipLable.text = value;
            this.gameObject.SetActive(!string.IsNullOrEmpty(TipLable.text));
        }
    }


    void Awake()
    {
        Ins = this;
    }
    void OnDestroy()
    {
        Ins = null;
    }
}
