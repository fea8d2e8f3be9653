/*
 * Fills a tooltip panel in one of two modes. ShowNormalSkill reads a skill's extension, base and
 * description rows and lists the enhancement lines of the skill ids that follow it. ShowCardUp
 * fills the same labels from a hero row and swaps the enhancement area for the card-up area. Both
 * modes share the icon, level, name, damage-type and first-description labels, so each mode
 * rewrites or blanks every label it uses. Closing hides the panel and tells the open
 * HeroSkillWindow to clear its item highlight.
 */
using UnityEngine;
using Games.Table;
using Games;

public class HeroSkillTipsWindow : MonoBehaviour
{
    //技能图标
    public UITexture m_SkillIcon;
    //等级
    public UILabel m_LevelLabel;
    //技能名
    public UILabel m_NameLabel;
    //力量/敏捷/智力
    public UILabel[] m_DamageTypeLabel;
    //最大普通技能描述
    public UILabel m_FirstDescLabel;
    //普通技能强化描述物体
    public GameObject m_EnhanceDesc;
    //普通技能强化描述
    public UILabel[] m_EnhanceDescLabel;
    //装备升级强化描述物体
    public GameObject m_CardUpEnhance;

    //显示普通技能
    public void ShowNormalSkill( int nFirstSkillId, int nLevel )
    {
        Tab_SkillEx sTab_SkillEx = TableManager.GetSkillExByID( nFirstSkillId, 0 );
        if ( null == sTab_SkillEx ) return;
        Tab_SkillBase sTab_SkillBase = TableManager.GetSkillBaseByID( sTab_SkillEx.BaseID, 0 );
        if ( null == sTab_SkillBase ) return;
        Tab_SkillDesc sTab_SkillDesc = TableManager.GetSkillDescByID( nFirstSkillId, 0 );
        // Any missing row returns before the panel is activated, so a bad id leaves the panel as
        // it was.
        if ( null == sTab_SkillDesc ) return;

        gameObject.SetActive( true );
        AssetManager.SetIconSkillTexture( m_SkillIcon, sTab_SkillBase.Icon );
        m_LevelLabel.text = nLevel.ToString();
        m_NameLabel.text = sTab_SkillBase.Name;
        // "#r" in the table text marks a line break.
        m_FirstDescLabel.text = sTab_SkillDesc.SkillInfo.Replace( "#r", "\n" );
        // Bounded by both the table count and the label array, so extra damage types are dropped
        // and extra labels are blanked.
        for ( int i = 0; i < sTab_SkillDesc.getDamageTypeCount() && i < m_DamageTypeLabel.Length; i++ )
        {
            m_DamageTypeLabel[i].text = Utils.GetSkillDamageTypeName( sTab_SkillDesc.GetDamageTypebyIndex( i ) );
        }
        for ( int i = sTab_SkillDesc.getDamageTypeCount(); i < m_DamageTypeLabel.Length; i++ )
        {
            m_DamageTypeLabel[i].text = string.Empty;
        }
        m_EnhanceDesc.SetActive( true );
        m_CardUpEnhance.SetActive( false );
        // All enhancement labels are hidden first so that lines from an earlier skill do not stay
        // visible; the loop below shows again only the ones it fills.
        for ( int i = 0; i < m_EnhanceDescLabel.Length; i++ )
        {
            m_EnhanceDescLabel[i].gameObject.SetActive( false );
        }

        int nId = sTab_SkillEx.Id + 1;
        // i only advances when a line is filled, so the loop ends either when all labels are used
        // or on a break; the first missing id ends the list.
        for ( int i = 0; i < m_EnhanceDescLabel.Length; nId++ )
        {
            Tab_SkillEx sSkillEx = TableManager.GetSkillExByID( nId, 0 );
            if ( null == sSkillEx ) break;
            Tab_SkillDesc sSkillDesc = TableManager.GetSkillDescByID( nId, 0 );
            // The for-increment still advances nId, so an id with no description is skipped
            // without using up a label.
            if ( null == sSkillDesc ) continue;
            // For example, with Id 1001, row 1002 of the same base fills label 0, and a row 1003
            // with another BaseID stops the list.
            if ( sSkillEx.BaseID != sTab_SkillEx.BaseID ) break;
            // Only rows whose EnvLimit is 0 or -1 count as enhancement lines.
            if ( sSkillEx.EnvLimit != 0 && sSkillEx.EnvLimit != -1 ) break;
            m_EnhanceDescLabel[i].gameObject.SetActive( true );
            m_EnhanceDescLabel[i].text = sSkillDesc.EnhanceDesc;
            i++;
        }
    }

    //显示装备升级
    public void ShowCardUp(Tab_Hero tHero)
    {
        if ( null == tHero )
            return ;

        gameObject.SetActive(true);
        AssetManager.SetIconSkillTexture(m_SkillIcon, tHero.CardUpIcon );
        m_LevelLabel.text = StrDictionary.GetDicByID( 5829 );
        m_NameLabel.text = tHero.CardUpName;
        // Guarded because the array may be empty; the first damage-type label carries the card-up
        // caption and the rest are blanked.
        if ( m_DamageTypeLabel.Length > 0 )
        {
            m_DamageTypeLabel[0].text = StrDictionary.GetDicByID( 5830 );
        }
        for (int i = 1; i < m_DamageTypeLabel.Length; i++)
        {
            m_DamageTypeLabel[i].text = string.Empty;
        }
        m_FirstDescLabel.text = tHero.CardUpDesc;
        m_EnhanceDesc.SetActive( false );
        m_CardUpEnhance.SetActive(true);
    }

    //关闭
    public void OnCloseClick()
    {
        gameObject.SetActive( false );
        // When the skill window is open, this call makes it clear its item highlights.
        if ( HeroSkillWindow.Instance != null )
        {
            HeroSkillWindow.Instance.HandleSkillTipsClose();
        }
    }
}
