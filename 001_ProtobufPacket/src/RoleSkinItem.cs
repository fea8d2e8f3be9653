/*
 * Displays one selectable skin in the background selection list. Init fills the name, icon, lock
 * and selection frame from the hero skin table and the player's owned skins. OnItemClick forwards
 * the stored skin id to RoleTouchController, and UpdateChoose toggles the frame after a change.
 */
using Games.Table;
using UnityEngine;

/// <summary>
/// 出征界面背景选择界面skin类容器
/// </summary>
public class RoleSkinItem : MonoBehaviour
{
    public UISprite m_Icon;

    public GameObject m_FriendPic;

    public GameObject m_LockPic;
    // 皮肤名称
    public UILabel m_NameLabel;
    // 皮肤选择框
    public GameObject m_ChoosePic;
    // 是否是默认选中
    private bool m_DefaultChoose;
    // 皮肤id
    private int m_SkinId = -1;

    public int SkinId
    {
        get { return m_SkinId; }
    }

    public bool DefaultChoose
    {
        get { return m_DefaultChoose; }
        set { m_DefaultChoose = value; }
    }

    /// <summary>
    /// 用于刷新皮肤items
    /// </summary>
    /// <param name="nSkinId"></param>
    /// <param name="bChoose"></param>
    public void Init(int nSkinId, bool bChoose)
    {
        // If the table has no row for nSkinId, nothing changes and SkinId keeps -1 or the previous
        // id. The id is stored last, after the widgets are filled.
        var table = TableManager.GetHeroSkinDataByID(nSkinId, 0);
        if (table == null)
            return;

        m_NameLabel.text = table.Name;

        m_Icon.spriteName = table.Icon;

        m_FriendPic.SetActive(false);

        m_LockPic.SetActive(!GameManager.PlayerDataPool.PlayerHeroData.IsHaveSkin(nSkinId));
        m_ChoosePic.SetActive(bChoose);

        m_SkinId = nSkinId;
    }

    /// <summary>
    /// The default-choice flag is passed once and then cleared, so only the first click after it is
    /// set reports a default choice.
    /// </summary>
    public void OnItemClick()
    {
        if (RoleTouchController.Instance != null)
        {
            RoleTouchController.Instance.HandleSkinItemClick(m_SkinId, m_DefaultChoose);
        }

        m_DefaultChoose = false;
    }

    /// <summary>
    ///  换装成功的回调
    /// </summary>
    /// <param name="bChoose"></param>
    public void UpdateChoose(bool bChoose)
    {
        m_ChoosePic.SetActive(bChoose);
    }
}
