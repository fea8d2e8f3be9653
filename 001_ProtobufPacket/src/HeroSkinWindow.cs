/*
 * Lists the current hero's skins in a recycled grid and handles choosing, buying, equipping and
 * switching to the dye colour page. InitSkinList filters the skin table, sorts the result, pads it
 * with empty slots and hands the count to ListWrapController, which calls OnUpdateSkinItem to fill
 * each item. InitSkinList then selects the previewed or equipped skin. HandleItemClick sets
 * m_ChooseSkinInfo, which the access text, the equipped, replace, not-obtained and go objects, the
 * item highlights and the hero preview all follow. Equipping goes out as a packet, and the skin
 * add and switch events rebuild the list.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.LogicObj;
using Games.MapObj;
using Games;
using Games.GlobeDefine;

public class HeroSkinWindow : MonoBehaviour
{
    /// <summary>
    /// One grid entry; an id of -1 with m_IsHave false is an empty padding slot.
    /// </summary>
    class SkinInfo
    {
        //是否获得
        public bool m_IsHave = false;
        //皮肤Id
        public int m_SkinId = -1;

        public SkinInfo( int nSkinId, bool bHave )
        {
            m_SkinId = nSkinId;
            m_IsHave = bHave;
        }
    };

    private static HeroSkinWindow m_Instance;

    public ListWrapController m_ItemWrap;
    public UILabel m_AccessDescLabel;
    public GameObject m_BuyObject;
    public UISprite m_CostIcon;
    public UILabel m_CostLabel;
    public GameObject m_EquipedObject;
    public GameObject m_ReplaceObject;
    public GameObject m_NoGetObject;

    public GameObject m_SkinContent;
    public UISprite m_ColorBtnIcon;
    public GameObject m_ColorContent;


    public GameObject m_GoObject;

    private Hero m_Hero;
    //皮肤信息列表
    private List<SkinInfo> m_SkinInfoList = new List<SkinInfo>();
    /// <summary>
    /// Points at an entry of m_SkinInfoList; HandleItemClick resets it, and InitSkinList calls
    /// HandleItemClick after each rebuild.
    /// </summary>
    private SkinInfo m_ChooseSkinInfo;

    /// <summary>
    /// ItemCountPage is the minimum number of slots, and ItemCountRow is the row width used when
    /// padding the list.
    /// </summary>
    const int ItemCountPage = 6;
    const int ItemCountRow = 3;

    /// <summary>
    /// Static, so the choice between the skin page and the colour page survives closing and
    /// reopening the window; OnDisable does not reset it.
    /// </summary>
    public static bool m_CurShowSkin = true;
    public static TutorialGroup m_TutorialGroupOnShow = TutorialGroup.Invalid;
    public static int m_TutorialStepOnShow = -1;


    public static HeroSkinWindow Instance
    {
        get { return m_Instance; }
    }

    public Hero Hero
    {
        get { return m_Hero; }
    }

    void OnEnable()
    {
        m_Instance = this;
        m_Hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        if ( null == m_Hero )
            return;
        InitSkinList();
        // HandleItemClick, reached through InitSkinList, already refreshes the colour button, but
        // it can return before doing so; this call covers that case.
        UpdateColorBtnDisable();
        UpdateSkinColorShow();
    }

    void InitSkinList()
    {
        if ( null == m_Hero )
            return;
        m_SkinInfoList.Clear();
        // Each table key holds a list, and only its first row is used. A skin is hidden unless its
        // ShowInClient is 1 or it is already owned, and a ShowPlatform above 0 must equal the
        // running platform id.
        foreach ( KeyValuePair<int, List<Tab_HeroSkinData>> item in TableManager.GetHeroSkinData() )
        {
            if ( null == item.Value || item.Value.Count < 1 )
                continue;
            Tab_HeroSkinData sTab = item.Value[0];
            if ( null == sTab )
                continue;
            if ( sTab.ShowInClient != 1 && !GameManager.PlayerDataPool.PlayerHeroData.IsHaveSkin( sTab.Id ) )
            {
                continue;
            }
            if ( sTab.ShowPlatform > 0 && GameManager.SystemPlatId != sTab.ShowPlatform )
            {
                continue;
            }
            if ( sTab.HeroId == m_Hero.HeroId )
            {
                m_SkinInfoList.Add( new SkinInfo( sTab.Id, GameManager.PlayerDataPool.PlayerHeroData.IsHaveSkin( sTab.Id ) ) );
            }
        }
        // Order: null entries and skins without a table row go last, then owned skins before
        // unowned ones, then lower ShowSort, then lower id. For example, owned skin 12 with
        // ShowSort 5 comes before unowned skin 3 with ShowSort 1.
        m_SkinInfoList.Sort( ( a, b ) =>
             {
                 if ( null == a )
                     return 1;
                 if ( null == b )
                     return -1;

                 Tab_HeroSkinData sTab_HeroSkinData_A = TableManager.GetHeroSkinDataByID( a.m_SkinId, 0 );
                 if ( null == sTab_HeroSkinData_A )
                     return 1;
                 Tab_HeroSkinData sTab_HeroSkinData_B = TableManager.GetHeroSkinDataByID( b.m_SkinId, 0 );
                 if ( null == sTab_HeroSkinData_B )
                     return -1;

                 //已拥有排前面
                 if ( a.m_IsHave && !b.m_IsHave )
                     return -1;
                 else if ( !a.m_IsHave && b.m_IsHave )
                     return 1;
                 //显示顺序排前面
                 if ( sTab_HeroSkinData_A.ShowSort < sTab_HeroSkinData_B.ShowSort )
                     return -1;
                 else if ( sTab_HeroSkinData_A.ShowSort > sTab_HeroSkinData_B.ShowSort )
                     return 1;
                 //Id小排前面
                 if ( a.m_SkinId < b.m_SkinId )
                     return -1;
                 else if ( a.m_SkinId > b.m_SkinId )
                     return 1;

                 return 0;
             } );
        // Pads with empty slots until the count is a whole number of rows and at least one page: 4
        // skins become 6 slots, 7 become 9, and none become 6.
        while ( m_SkinInfoList.Count % ItemCountRow != 0 || m_SkinInfoList.Count < ItemCountPage )
        {
            m_SkinInfoList.Add( new SkinInfo( -1, false ) );
        }
        m_ItemWrap.InitList( m_SkinInfoList.Count, OnUpdateSkinItem );

        if ( m_SkinInfoList.Count > 0 )
        {
            // A skin being previewed in the hero controller is selected again instead of the
            // equipped skin.
            if ( HeroController.Instance != null && HeroController.Instance.PreviewSkinId != -1 )
            {
                HandleItemClick( HeroController.Instance.PreviewSkinId );
            }
            else
            {
                HandleItemClick( m_Hero.CurSkinId );
            }
        }
    }

    void OnUpdateSkinItem( GameObject item, int index )
    {
        if ( item == null )
        {
            return;
        }
        if ( index < 0 || index >= m_SkinInfoList.Count )
        {
            return;
        }
        if ( null == m_SkinInfoList[index] )
            return;
        HeroSkinItem sItem = item.GetComponent<HeroSkinItem>();
        if ( null == sItem )
            return;
        sItem.Init( m_SkinInfoList[index].m_SkinId, m_SkinInfoList[index].m_IsHave );
        // The wrap list reuses item objects, so the highlight is applied again for whatever entry
        // the item now shows.
        if ( m_ChooseSkinInfo != null )
        {
            sItem.UpdateChoose( sItem.SkinId == m_ChooseSkinInfo.m_SkinId );
        }
    }

    void OnDisable()
    {
        m_Instance = null;
        m_Hero = null;
        m_SkinInfoList.Clear();
        m_ChooseSkinInfo = null;
    }

    public void HandleItemClick( int nSkinId )
    {
        // Cleared first, so an id not found in the list leaves nothing selected and returns before
        // any display change.
        m_ChooseSkinInfo = null;
        for ( int i = 0; i < m_SkinInfoList.Count; i++ )
        {
            if ( m_SkinInfoList[i] != null && m_SkinInfoList[i].m_SkinId == nSkinId )
            {
                m_ChooseSkinInfo = m_SkinInfoList[i];
                break;
            }
        }
        if ( null == m_ChooseSkinInfo )
            return;
        Tab_HeroSkinData sTab_HeroSkinData = TableManager.GetHeroSkinDataByID( m_ChooseSkinInfo.m_SkinId, 0 );
        if ( sTab_HeroSkinData == null || sTab_HeroSkinData.HeroId == -1 )
            return;
        if ( null == m_Hero )
            return;
        // A default skin shows the generic text, except for hero 1's default skins whose id
        // differs from DefaultSkin_XIAOQI, which fall through to the access type branch. The same
        // condition is repeated below, and both copies must change together.
        if ( sTab_HeroSkinData.IsDefault == 1 && !( ( sTab_HeroSkinData.HeroId == 1 )&&( m_ChooseSkinInfo.m_SkinId != GameManager.PlayerDataPool.DefaultSkin_XIAOQI ) ) )
        {
            m_AccessDescLabel.text = StrDictionary.GetDicByID( 6231 );
        }
        else
        {
            // Only access types 2, 3 and 4 write the label; any other type leaves the previous
            // skin's text in place.
            if ( sTab_HeroSkinData.AccessType == 2 )
            {
                //充值
                m_AccessDescLabel.text = StrDictionary.GetDicByID( 8253 );
            }
            else if ( sTab_HeroSkinData.AccessType == 3 )
            {
                //问题
                m_AccessDescLabel.text = StrDictionary.GetDicByID( 8249 );
            }
            else if ( sTab_HeroSkinData.AccessType == 4 )
            {
                //描述
                m_AccessDescLabel.text = sTab_HeroSkinData.AccessDesc;
            }
        }
        if ( m_ChooseSkinInfo.m_IsHave )
        {            
            // An owned skin shows either the equipped marker or the replace button, depending on
            // whether it is the hero's current skin.
            if ( m_ChooseSkinInfo.m_SkinId == m_Hero.CurSkinId )
            {
                m_EquipedObject.SetActive( true );
                m_ReplaceObject.SetActive( false );
            }
            else
            {
                m_EquipedObject.SetActive( false );
                m_ReplaceObject.SetActive( true );
            }
            m_NoGetObject.SetActive( false );
            m_GoObject.SetActive( false );
        }
        else
        {
            m_EquipedObject.SetActive( false );
            m_ReplaceObject.SetActive( false );
            if ( sTab_HeroSkinData.IsDefault == 1 && !( ( sTab_HeroSkinData.HeroId == 1 ) && ( m_ChooseSkinInfo.m_SkinId != GameManager.PlayerDataPool.DefaultSkin_XIAOQI ) ) )
            {
                m_NoGetObject.SetActive( true );
                m_GoObject.SetActive( false );
            }
            else
            {
                // For unowned skins, types 2 and 3 show the go button and type 4 shows the
                // not-obtained marker; other types leave both objects as they were.
                if ( sTab_HeroSkinData.AccessType == 2 )
                {
                    //充值
                    m_NoGetObject.SetActive( false );
                    m_GoObject.SetActive(true);
                }
                else if ( sTab_HeroSkinData.AccessType == 3 )
                {
                    //问题
                    m_NoGetObject.SetActive( false );
                    m_GoObject.SetActive( true );
                }
                else if ( sTab_HeroSkinData.AccessType == 4 )
                {
                    //描述
                    m_NoGetObject.SetActive( true );
                    m_GoObject.SetActive( false );
                }
            }
        }
        // GetComponentsInChildren without the include-inactive flag returns only active items;
        // inactive ones get their highlight when OnUpdateSkinItem fills them.
        HeroSkinItem[] sItems = m_ItemWrap.GetComponentsInChildren<HeroSkinItem>();
        for ( int i = 0; i < sItems.Length; i++ )
        {
            sItems[i].UpdateChoose( sItems[i].SkinId == m_ChooseSkinInfo.m_SkinId );
        }
        if ( HeroController.Instance != null )
        {
            HeroController.Instance.HandleSkinPreview( m_ChooseSkinInfo.m_SkinId );
        }
        UpdateColorBtnDisable();
    }

    public void OnBuyClick()
    {
        if ( null == m_Hero )
            return;
        if ( null == m_ChooseSkinInfo )
            return;
        Tab_HeroSkinData sTab_HeroSkinData = TableManager.GetHeroSkinDataByID( m_ChooseSkinInfo.m_SkinId, 0 );
        if ( null == sTab_HeroSkinData )
            return;
        HeroAppearanceWindow.CurTabName = "Skin";
        ShopController.OpenAppearanceShop( 0, m_ChooseSkinInfo.m_SkinId );
   }

    /// <summary>
    /// Type 2 skins go through a recharge confirmation that is given the table price and SendBuy as
    /// its callback; other types send the purchase packet directly.
    /// </summary>
    void BuyOK()
    {
        if ( null == m_ChooseSkinInfo )
            return;
        Tab_HeroSkinData sTab_HeroSkinData = TableManager.GetHeroSkinDataByID( m_ChooseSkinInfo.m_SkinId, 0 );
        if ( null == sTab_HeroSkinData )
            return;
        if ( sTab_HeroSkinData.AccessType == 2 )
        {
            RechargeTipContorller.ShowTips( RechargeTipType.HeroSkin, m_ChooseSkinInfo.m_SkinId, sTab_HeroSkinData.Price, false, SendBuy );
        }
        else
        {
            SendBuy();
        }
    }

    void SendBuy()
    {
        if ( null == m_ChooseSkinInfo )
            return;
        CG_HERO_SKIN_BUY_PAK sPacket = new CG_HERO_SKIN_BUY_PAK();
        // The packet carries only the chosen skin id.
        sPacket.data.SkinId = m_ChooseSkinInfo.m_SkinId;
        sPacket.SendPacket();
    }

    public void OnReplaceClick()
    {
        if ( null == m_Hero || null == m_ChooseSkinInfo )
            return;   
        // Only owned skins can be equipped, matching the replace button, which HandleItemClick
        // shows only for owned skins.
        if ( !m_ChooseSkinInfo.m_IsHave )
        {
            return;
        }
        CG_HERO_SKIN_SWITCH_PAK sPacket = new CG_HERO_SKIN_SWITCH_PAK();
        sPacket.data.SkinId = m_ChooseSkinInfo.m_SkinId;
        sPacket.SendPacket();

        // After the switch request, a dye colour stored in preferences for that skin is requested
        // for the hero; -1 means no colour is stored.
        int curSkinDyeColor = PlayerPreferenceData.GetCurrSkinDyeColor( m_ChooseSkinInfo.m_SkinId );
        if ( curSkinDyeColor != -1 )
        {
            GameManager.PlayerDataPool.dyeColorData.ReqChangeHeroColor( m_Hero.HeroId, curSkinDyeColor );
        }
    }

    public void HandleHeroSkinAdd()
    {
        // Ownership changed, so the list is rebuilt to re-sort it and refresh the lock markers.
        InitSkinList();
    }

    public void HandleHeroSkinSwitch()
    {
        // The equipped skin changed, so rebuilding refreshes the equipped and replace objects
        // through the selection.
        InitSkinList();
    }

    public void HandleHeroSwitch()
    {
        m_Hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        if ( null == m_Hero )
            return;
        InitSkinList();

        UpdateColorBtnDisable();
        if ( UIDyeColorPanel.Ins != null )
        {
            UIDyeColorPanel.Ins.CleanUp();
        }
        UpdateSkinColorShow();
    }


    public void OnSkinColorClick()
    {
        if ( IsSkinColorDisable() )
        {
            // A disabled colour button shows notice 9203 and leaves the page unchanged.
            Utils.CenterNotice( 9203 );
            return;
        }
        HandleSkinColorClick();
    }

    public void HandleSkinColorClick()
    {
        m_CurShowSkin = !m_CurShowSkin;
        UpdateSkinColorShow();
        // the colour page's panel shows the hero's colours
        if ( !m_CurShowSkin && UIDyeColorPanel.Ins != null )
            UIDyeColorPanel.Ins.InitForHero( m_Hero );
    }

    void UpdateSkinColorShow()
    {
        m_SkinContent.SetActive( m_CurShowSkin );
        m_ColorContent.SetActive( !m_CurShowSkin );
    }

    void UpdateColorBtnDisable()
    {
        m_ColorBtnIcon.color = IsSkinColorDisable() ? Color.cyan : Color.white;
    }

    /// <summary>
    /// Returns false when the hero or the controller is missing, so the button stays enabled.
    /// Otherwise it checks the previewed model, falling back to the hero's own model when the
    /// preview id is -1. A model with one dye colour or none is disabled, and UpdateColorBtnDisable
    /// then tints the icon cyan.
    /// </summary>
    bool IsSkinColorDisable()
    {
        if ( m_Hero == null )
        {
            return false;
        }
        if ( HeroController.Instance == null )
        {
            return false;
        }
        int modelId = -1;
        int charModelId = HeroController.Instance.GetPreviewCharModelId();
        if ( charModelId == -1 )
        {
            modelId = m_Hero.GetCharModelId();
        }
        else 
        {
            modelId = charModelId;
        }
        return Utils.GetDyeColorCount( modelId ) <= 1;
    }
}
