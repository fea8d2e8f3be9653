/*
 * Fills one message-board entry from a server record and lets the player expand, fold or reply to
 * it. Init sets the head image, the sender name and a relative age label. It also puts the message
 * into a clamped short view and a full view, and keeps the sender for replies. The click handlers
 * swap the two views or pass on the sender, and report to CircleBoardWindow.Instance so the list
 * can relayout or open a reply box.
 */
using UnityEngine;
using Games.GlobeDefine;

public class CircleBoardItem : MonoBehaviour
{
    public UISprite m_HeadIcon;                 // 头像
    public UITexture m_HeadTexture;             // 特殊头像
    public UILabel m_NameLabel;                 // 名字
    public UILabel m_TimeLabel;                 // 时间
    public GameObject m_ShortContent;           // 没精简Item
    public GameObject m_AllContent;             // 精简Item
    public UISprite m_ShortBackground;          // 简略背景图片
    public UILabel m_ShortLabel;                // 简略留言内容
    public UILabel m_AllLabel;                  // 全部留言内容
    public GameObject m_ShowAllBtn;             // 显示全部内容的按钮
    public GameObject m_FoldBtn;                // 折叠起来来内容的按钮

    /// <summary>
    /// ulong.MaxValue stands for no id until Init parses the record.
    /// </summary>
    private ulong m_FromHeadImg = ulong.MaxValue;
    private ulong m_PlayerGuid = ulong.MaxValue;
    private string m_PlayerName = string.Empty;
    private bool m_IsShowAllBtn = false;

    /// <summary>
    /// With the show-all button the short background is 112 high, without it 92, so it shrinks by
    /// 20 when the text fits.
    /// </summary>
    private const int ShortBGHeight_Normal = 112;
    private const int ShortBGHeight_NoBtn = 92;

    public void Init(SocialSpaceManager.CircleBoardJson board)
    {
        if (board == null)
        {
            return;
        }

        // If the head image id does not parse, Init stops here and the rest of the entry stays
        // unfilled.
        if (!ulong.TryParse(board.fromHeadImg, out m_FromHeadImg))
        {
            return;
        }

        // 设置头像
        LoadTextureController.LoadTexture(m_FromHeadImg, LoadTextureController.BucketType.Head, m_HeadTexture, m_HeadIcon, OnLoadTextureFinish, 
            LoadTextureController.LoadImageStyle.MEDIUM);

        // 设置角色名名字
        m_NameLabel.text = board.fromRoleName;

        // 设置时间
        System.DateTime dateTime = Utils.GetAnsiDateTime(board.createTime / 1000);
        System.TimeSpan tempTime = Utils.GetServerDateTime() - dateTime;
        // Only the largest nonzero unit is shown: an age of 1 day 5 hours uses entry 7866 with 1,
        // and 12 minutes 40 seconds uses 7868 with 12.
        if (tempTime.Days > 0)
        {
            m_TimeLabel.text = StrDictionary.GetDicByID(7866, tempTime.Days);
        }
        else if (tempTime.Hours > 0)
        {
            m_TimeLabel.text = StrDictionary.GetDicByID(7867, tempTime.Hours);
        }
        else if (tempTime.Minutes > 0)
        {
            m_TimeLabel.text = StrDictionary.GetDicByID(7868, tempTime.Minutes);
        }
        else
        {
            m_TimeLabel.text = StrDictionary.GetDicByID(7869, tempTime.Seconds);
        }

        // The message is Base64 of UTF-8 bytes, the same form CircleBoardSendWindow posts.
        byte[] outputb = System.Convert.FromBase64String(board.message);
        string orgStr = System.Text.Encoding.UTF8.GetString(outputb);

        // 设置短格式
        if (!string.IsNullOrEmpty(board.toRoleId) && !string.IsNullOrEmpty(board.toRoleName))
        {
            orgStr = StrDictionary.GetDicByID(7870, board.toRoleName) + orgStr;
        }

        m_ShortContent.SetActive(true);
        m_ShortLabel.text = orgStr;
        // NGUI's processedText is the text after the label's size limits apply, so a difference
        // means the message was cut off and needs the show-all button.
        m_IsShowAllBtn = (m_ShortLabel.processedText != m_ShortLabel.text);
        m_ShowAllBtn.SetActive(m_IsShowAllBtn);
        m_ShortBackground.height = (m_IsShowAllBtn ? ShortBGHeight_Normal : ShortBGHeight_NoBtn);

        // 设置详细格式
        m_AllContent.SetActive(false);
        m_AllLabel.text = orgStr;
        m_FoldBtn.SetActive(false);

        // On a parse failure TryParse leaves 0 here, and OnItemClick passes that value on.
        ulong.TryParse(board.fromRoleId, out m_PlayerGuid);
        m_PlayerName = board.fromRoleName;
    }

    private void OnLoadTextureFinish(bool bSucc, string textureName)
    {
        // Unity's null check is true for a destroyed component, which covers a load that finishes
        // after the entry was removed from the table.
        if (this == null)
        {
            return;
        }

        if (m_HeadTexture == null)
        {
            return;
        }

        // Once the texture loads, the sprite fallback is hidden; it stays shown when the load fails.
        m_HeadIcon.gameObject.SetActive(!bSucc);
    }

    // 点击显示全部
    public void OnShowAllClick()
    {
        m_ShortContent.SetActive(false);
        m_ShowAllBtn.SetActive(false);

        m_AllContent.SetActive(true);
        m_FoldBtn.SetActive(true);

        if(CircleBoardWindow.Instance != null)
        {
            CircleBoardWindow.Instance.HandleItemBtnClick();
        }
    }

    // 点击折叠
    public void OnFoldClick()
    {
        m_ShortContent.SetActive(true);
        m_ShowAllBtn.SetActive(m_IsShowAllBtn);

        m_AllContent.SetActive(false);
        m_FoldBtn.SetActive(false);

        if (CircleBoardWindow.Instance != null)
        {
            CircleBoardWindow.Instance.HandleItemBtnClick();
        }
    }

    // 点击留言发送回复
    public void OnItemClick()
    {
        if(CircleBoardWindow.Instance != null)
        {
            CircleBoardWindow.Instance.HandleItemClick(m_PlayerGuid, m_PlayerName);
        }
    }
}
