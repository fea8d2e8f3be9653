/*
 * Draws one donor slot of a piece request: name, level, head icon and head frame. It switches
 * between the info object and the empty object. Clicking the head opens HeadMenuController with
 * the donor's data and the player's own guild guid and name.
 */
using UnityEngine;

public class UIGuildPieceDonationInfoItem : MonoBehaviour 
{
    public UISprite m_icon;
    public UITexture m_customIcon;
    public UILabel m_name;
    public UILabel m_level;
    //添加头像框
    public UISprite m_HeadFrame;

    public GameObject m_InfoObj;
    public GameObject m_EmptyObj;

    private GuildCardPieceExchangeInfo m_Info;
    /// <summary>
    /// A null info shows the empty object and leaves m_Info as it was.
    /// </summary>
    public void Init(GuildCardPieceExchangeInfo info)
    {
        if (info != null)
        {
            m_Info = info;
            m_name.text = info.name;
            m_level.text = info.level.ToString();
            LoadTextureController.LoadTexture(info.icon, LoadTextureController.BucketType.Head, m_customIcon, m_icon, OnLoadTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);
            //头像框
            HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, m_Info.headframe);
            m_InfoObj.SetActive(true);
            m_EmptyObj.SetActive(false);
        }
        else
        {
            m_InfoObj.SetActive(false);
            m_EmptyObj.SetActive(true);
        }
    }
    /// <summary>
    /// Once the texture load reports back, the default sprite is hidden whether bSucc is true or
    /// false, as long as m_customIcon still exists.
    /// </summary>
    private void OnLoadTextureFinish(bool bSucc, string textureName)
    {
        if (m_customIcon == null)
            return;
        m_icon.gameObject.SetActive(false);
    }

    public void OnHeadClick()
    {
        if (m_Info == null)
            return;

        if (GameManager.PlayerDataPool == null)
            return;

        HeadMenuController.Show(m_Info.guid, m_Info.name, m_Info.icon, m_Info.level, m_Info.headframe,
            GameManager.PlayerDataPool.GuildData.Guid, GameManager.PlayerDataPool.GuildData.Name, false, m_Info.msdkPlatData);
    }
}
