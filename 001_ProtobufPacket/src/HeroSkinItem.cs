/*
 * Shows one slot in the skin grid: either an empty placeholder when given -1, or a skin's icon and
 * name with new and locked markers. A click on a real skin clears its new mark and asks the
 * appearance window and hero controller to refresh their red dots. It then passes the skin id to
 * the open HeroSkinWindow, which decides the selection.
 */
using UnityEngine;
using Games.Table;
using Games.LogicObj;

public class HeroSkinItem : MonoBehaviour
{
    //皮肤图标
    public UISprite m_HeadIcon;
    //皮肤名字物体
    public GameObject m_NameObject;
    //皮肤名字
    public UILabel m_NameLabel;
    //选中图标
    public GameObject m_ChooseIcon;
    //空格子
    public GameObject m_EmptySlot;
    //新获得 物体
    public GameObject m_NewIcon;
    //未获得 物体
    public GameObject m_LockObject;

    /// <summary>
    /// -1 marks an empty slot, and clicks are ignored while the slot holds that value.
    /// </summary>
    int m_SkinId = -1;
    public int SkinId
    {
        get { return m_SkinId; }
    }

    //初始化
    public void Init( int nSkinId, bool bHave )
    {
        if ( -1 == nSkinId )
        {
            m_HeadIcon.gameObject.SetActive( false );
            m_NameObject.SetActive( false );
            m_ChooseIcon.SetActive( false );
            m_NewIcon.SetActive( false );
            m_LockObject.SetActive( false );
            m_EmptySlot.SetActive( true );
        }
        else
        {
            Tab_HeroSkinData sTab_HeroSkinData = TableManager.GetHeroSkinDataByID( nSkinId, 0 );
            if ( sTab_HeroSkinData == null )
                return;
            m_HeadIcon.gameObject.SetActive( true );
            m_HeadIcon.spriteName = sTab_HeroSkinData.Icon;
            m_NameObject.SetActive( true );
            m_NameLabel.text = sTab_HeroSkinData.Name;
            // The choose mark is always reset here; the owner applies it again through
            // UpdateChoose.
            m_ChooseIcon.SetActive( false );
            m_NewIcon.SetActive( GameManager.PlayerDataPool.PlayerHeroData.IsNewSkin( nSkinId ) );
            m_LockObject.SetActive( !bHave );
            m_EmptySlot.SetActive( false );
        }
        m_SkinId = nSkinId;
    }

    void OnClick()
    {
        if ( -1 == m_SkinId )
            return;
        if ( GameManager.PlayerDataPool.PlayerHeroData.IsNewSkin( m_SkinId ) )
        {
            // The new mark is removed from player data before the red dots are refreshed, so any
            // refresh that reads that data no longer counts this skin.
            GameManager.PlayerDataPool.PlayerHeroData.DelNewSkin( m_SkinId );
            m_NewIcon.SetActive( false );
            if ( HeroAppearanceWindow.Instance != null )
            {
                HeroAppearanceWindow.Instance.UpdateSkinRed();
            }
            if ( HeroController.Instance != null )
            {
                HeroController.Instance.UpdateAppearanceTabRed();
            }
        }
        if ( HeroSkinWindow.Instance != null )
        {
            HeroSkinWindow.Instance.HandleItemClick( m_SkinId );
        }
    }

    public void UpdateChoose( bool bChoose )
    {
        m_ChooseIcon.SetActive( bChoose );
    }
}
