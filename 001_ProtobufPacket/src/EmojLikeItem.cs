/*
 * One voting row in the shop's detail panel. UpdateNum shows a vote count and a progress bar, and
 * a click sends a LIKE request carrying PackId and Id; the Like property shows or hides the marker
 * object.
 */
using Games;
using Games.Table;
using UnityEngine;

public class EmojLikeItem : MonoBehaviour
{
    public UISprite m_ProgressBar;

    public GameObject m_Like;

    public UILabel m_Num;

    public UILabel m_Tag;

    public int Id;

    public int PackId;

    public float ProgressBarDefaltBegin = 0.12f;

    public bool Like
    {
        get
        {
            return m_Like.gameObject.activeSelf;
        }
        set
        {
            m_Like.gameObject.SetActive(value);
        }
    }

    /// <summary>
    /// The bar fraction is num/totle, with totle raised to at least 1. A num of 0 or less becomes 1
    /// when the player picked this row, else 0. Example: num 3 and totle 4 give 0.75.
    /// </summary>
    public void UpdateNum(int num, int totle, bool isLike)
    {
        if (totle <= 0)
            totle = 1;
        if (num <= 0)
        {
            //当总投票数为0时，如果我被选中是1票，不被选中0票
            if (isLike)
                num = 1;
            else
                num = 0;
        }
        //|投出%d份|
        m_Num.text = StrDictionary.GetDicByID(9668, new object[] { num });
        FillAmount = (num * 1.0f) / totle;
    }

    public float FillAmount
    {
        get
        {
            return m_ProgressBar.fillAmount;
        }
        set
        {
            // Maps 0..1 onto ProgressBarDefaltBegin..1, so an empty bar still shows a stub: 0.5
            // gives 0.12 + 0.88 × 0.5 = 0.56. The getter returns this mapped fill, not the value
            // that was set.
            m_ProgressBar.fillAmount = Mathf.Lerp(ProgressBarDefaltBegin, 1.0f, value);
        }
    }

    public void OnClickItem()
    {
        if (GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.Emojs == null)
        {
            return;
        }
        CG_EMOJ_SHOP_REQ_PAK packet = new CG_EMOJ_SHOP_REQ_PAK();
        packet.data.OpType = ProtobufPacket.EMOJ_SHOP_OP.LIKE;
        packet.data.ID = PackId;
        packet.data.LikeID = Id;
        packet.SendPacket();
    }
}
