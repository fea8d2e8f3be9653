/*
 * Shows a popup after a hero skill levels up. Show boxes the hero id, skill index and old and new
 * levels into a list and asks UIManager to open the window. The open callback unpacks that list in
 * the same order and passes it to Init on the instance that Awake registered. Init resolves the
 * hero, role base attribute, skill extension and skill base rows in turn, then fills the title,
 * icon, name and the two level labels.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;
using Games.LogicObj;

public class HeroSkillUpWindow : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; the open callback reaches the window only through it.
    /// </summary>
    static HeroSkillUpWindow m_Instance = null;

    public UILabel m_TitleLabel;
    public UITexture m_SkillIcon;
    public UILabel m_SkillNameLabel;
    public UILabel m_PreLevelLabel;
    public UILabel m_CurLevelLabel;

    public static HeroSkillUpWindow Instance
    {
        get { return m_Instance; }
    }

    void Awake()
    {
        m_Instance = this;
    }
 
    void OnDestroy()
    {
        m_Instance = null;
    }

    static public void Show( int nHeroId, int nSkillIndex, int nOldLevel, int nNewLevel )
    {
        List<object> sInitData = new List<object>();
        sInitData.Add( nHeroId );
        sInitData.Add( nSkillIndex );
        sInitData.Add( nOldLevel );
        sInitData.Add( nNewLevel );
        // The order in which values are added here must match the indexes read back in
        // OnHeroSkillUpShow.
        UIManager.ShowUI( UIInfo.HeroSkillUp, OnHeroSkillUpShow, sInitData );
    }

    static UIManager.OnOpenUIDelegate OnHeroSkillUpShow = delegate( bool bSuccess, object param )
    {
        if ( bSuccess == false || m_Instance == null )
        {
            return;
        }

        List<object> sData = param as List<object>;
        // Anything other than exactly four entries is ignored; the casts below unbox the ints that
        // Show added.
        if ( sData == null || sData.Count != 4 )
        {
            return;
        }

        int nHeroId = (int)sData[0];
        int nSkillIndex = (int)sData[1];
        int nOldLevel = (int)sData[2];
        int nNewLevel = (int)sData[3];

        m_Instance.Init( nHeroId, nSkillIndex, nOldLevel, nNewLevel );
    };

    void Init( int nHeroId, int nSkillIndex, int nOldLevel, int nNewLevel )
    {
        Tab_Hero sHero = TableManager.GetHeroByID( nHeroId, 0 );
        if ( sHero == null )
        {
            return;
        }

        Tab_RoleBaseAttr sBaseAttr = TableManager.GetRoleBaseAttrByID( sHero.RoleBaseId , 0 );
        if ( sBaseAttr == null )
        {
            return;
        }

        // The skill index is a position in the role's skill list, not a skill id; it selects which
        // of the role's skill ids is looked up.
        Tab_SkillEx sSkillEx = TableManager.GetSkillExByID( sBaseAttr.GetSkillbyIndex( nSkillIndex ), 0 );
        if ( null == sSkillEx )
        {
            return;
        }

        Tab_SkillBase sSkillBase = TableManager.GetSkillBaseByID( sSkillEx.BaseID, 0 );
        if ( null == sSkillBase )
        {
            return;
        }

        m_TitleLabel.text = StrDictionary.GetDicByID( 5918, sHero.Name );
        AssetManager.SetIconSkillTexture( m_SkillIcon, sSkillBase.Icon );
        m_SkillNameLabel.text = sSkillBase.Name;
        m_PreLevelLabel.text = StrDictionary.GetClientDictionaryString( "#{6110}", nOldLevel );
        // Both level labels use the same format key, with the old and the new level as its
        // argument.
        m_CurLevelLabel.text = StrDictionary.GetClientDictionaryString( "#{6110}", nNewLevel );
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI( UIInfo.HeroSkillUp );
    }
}
