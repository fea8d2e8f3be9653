/*
 * Shows the current hero's level, experience, combat attributes and skill list, and coordinates
 * the skill tooltip. OnEnable registers the static instance, caches the current hero and closes
 * the tooltip and any open trait order window. It then fills level, attributes, skills and the
 * order red dot. Hero switch, skill level-up and experience events re-run only the parts they
 * affect. Skill items and the tooltip call back through Instance to show a tip and move the
 * highlight, and closing the tooltip clears every highlight.
 */
using UnityEngine;
using Games.Table;
using Games.LogicObj;
using System.Text;

public class HeroSkillWindow : MonoBehaviour
{
    /// <summary>
    /// NGUI colour tags: base values are written in the first colour, and positive bonuses follow
    /// in the second.
    /// </summary>
    const string COLOR_BASE = "[55433d]";
    const string COLOR_FIX = "[4c6e24]";

    static HeroSkillWindow m_Instance = null;
    //等级
    public UILabel m_LevelLabel;
    //经验
    public UILabel m_ExpLabel;
    //经验进度
    public UISlider m_ExpSlider;
    //攻击力
    public UILabel m_AttackLabel;
    //生命值
    public UILabel m_MaxHPLabel;
    //防御力
    public UILabel m_DefenceLabel;
    //速度
    public UILabel m_SpeedLabel;
    //暴击率
    public UILabel m_CritChanceLabel;
    //暴击效果
    public UILabel m_CritEffectLabel;
    //重击率
    public UILabel m_ImpactChanceLabel;
    //重击抵抗
    public UILabel m_ImpactResistLabel;
    //技能列表
    public HeroSkillItem[] m_SkillItem;
    //技能提示
    public HeroSkillTipsWindow m_SkillTips;
    //天赋条目
    public UIHeroSkillOrder m_SkillOrderWin;
    //天赋红点
    public GameObject m_SkillOrderRed;
    //天赋入口按钮
    public GameObject m_SkillOrderBtn;

    private Hero m_Hero;


    public static HeroSkillWindow Instance
    {
        get { return m_Instance; }
    }

    void OnEnable()
    {
        // Set before the tooltip is closed, because OnCloseClick calls back through Instance to
        // clear the skill highlights.
        m_Instance = this;
        m_Hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        // With no current hero nothing is filled, but the instance stays registered.
        if ( null == m_Hero )
            return;
        m_SkillTips.OnCloseClick();
        if ( m_SkillOrderWin != null )
        {
            m_SkillOrderWin.gameObject.SetActive( false );
        };
        InitLevel();
        InitAttr();
        InitSkill();
        InitOrderRed();
    }

    void OnDisable()
    {
        m_Instance = null;
        m_Hero = null;
    }

    void InitLevel()
    {
        // Level and experience come from the player's hero data, not from m_Hero, so this part
        // does not depend on the cached hero.
        m_LevelLabel.text = StrDictionary.GetClientDictionaryString( "#{5198}",GameManager.PlayerDataPool.PlayerHeroData.Level, 60 );
        m_ExpLabel.text = string.Format( "{0}/{1}", GameManager.PlayerDataPool.PlayerHeroData.Exp, GameManager.PlayerDataPool.PlayerHeroData.GetLevelUpNeedExp_UIShow() );
        // The slider fraction is current experience over the amount shown as needed for the next
        // level; for example, 300 of 1200 gives 0.25.
        m_ExpSlider.value = (float)GameManager.PlayerDataPool.PlayerHeroData.Exp / (float)GameManager.PlayerDataPool.PlayerHeroData.GetLevelUpNeedExp_UIShow();
    }

    void InitAttr()
    {
        if ( null == m_Hero )
            return;
        m_AttackLabel.text = GetAttrShowStr( AttrType.Attack );
        m_MaxHPLabel.text = GetAttrShowStr( AttrType.MaxHP );
        m_DefenceLabel.text = GetAttrShowStr( AttrType.Defense );
        m_SpeedLabel.text = GetAttrShowStr( AttrType.Speed );
        m_CritChanceLabel.text = GetAttrShowStr( AttrType.CritChance );
        m_CritEffectLabel.text = GetAttrShowStr( AttrType.CritEffect );
        m_ImpactChanceLabel.text = GetAttrShowStr( AttrType.ImpactChance );
        m_ImpactResistLabel.text = GetAttrShowStr( AttrType.ImpactResist );
    }

    /// <summary>
    /// Builds one coloured attribute string from the hero's base and bonus values, leaving out a
    /// bonus of zero or less. For example, an attack base of 1200 with a bonus of 300 gives
    /// "[55433d]1200[4c6e24] +300".
    /// </summary>
    string GetAttrShowStr( AttrType eType )
    {
        if ( null == m_Hero )
            return string.Empty;
        StringBuilder sStr = new StringBuilder();
        int nBaseValue = m_Hero.GetBaseAttrValue( eType );
        int nRefixValue = m_Hero.GetRefixAttrValue( eType );
        switch ( eType )
        {
            case AttrType.MaxHP:
                sStr.Append( COLOR_BASE ).AppendFormat( "{0}", nBaseValue );
                if ( nRefixValue > 0 )
                {
                    sStr.Append( COLOR_FIX ).AppendFormat( " +{0}", nRefixValue );
                }
                break;
            case AttrType.Attack:
                sStr.Append( COLOR_BASE ).AppendFormat( "{0}", nBaseValue );
                if ( nRefixValue > 0 )
                {
                    sStr.Append( COLOR_FIX ).AppendFormat( " +{0}", nRefixValue );
                }
                break;
            case AttrType.Defense:
                sStr.Append( COLOR_BASE ).AppendFormat( "{0}", nBaseValue );
                if ( nRefixValue > 0 )
                {
                    sStr.Append( COLOR_FIX ).AppendFormat( " +{0}", nRefixValue );
                }
                break;
            case AttrType.Speed:
                sStr.Append( COLOR_BASE ).AppendFormat( "{0}", nBaseValue );
                if ( nRefixValue > 0 )
                {
                    sStr.Append( COLOR_FIX ).AppendFormat( " +{0}", nRefixValue );
                }
                break;
            case AttrType.CritChance:
                // Rate attributes are divided by 100 and truncated to whole percents: 1550 becomes
                // 15.5 and is shown as "15%".
                sStr.Append( COLOR_BASE ).AppendFormat( "{0}%", (int)( nBaseValue / 100.0f ) );
                if ( nRefixValue > 0 )
                {
                    sStr.Append( COLOR_FIX ).AppendFormat( " +{0}%", (int)( nRefixValue / 100.0f ) );
                }
                break;
            case AttrType.CritEffect:
                sStr.Append( COLOR_BASE ).AppendFormat( "{0}%", (int)( nBaseValue / 100.0f ) );
                if ( nRefixValue > 0 )
                {
                    sStr.Append( COLOR_FIX ).AppendFormat( " +{0}%", (int)( nRefixValue / 100.0f ) );
                }
                break;
            case AttrType.ImpactChance:
                sStr.Append( COLOR_BASE ).AppendFormat( "{0}%", (int)( nBaseValue / 100.0f ) );
                if ( nRefixValue > 0 )
                {
                    sStr.Append( COLOR_FIX ).AppendFormat( " +{0}%", (int)( nRefixValue / 100.0f ) );
                }
                break;
            case AttrType.ImpactResist:
                sStr.Append( COLOR_BASE ).AppendFormat( "{0}%", (int)( nBaseValue / 100.0f ) );
                if ( nRefixValue > 0 )
                {
                    sStr.Append( COLOR_FIX ).AppendFormat( " +{0}%", (int)( nRefixValue / 100.0f ) );
                }
                break;
        }
        // Attribute types not handled by the switch give an empty string.
        return sStr.ToString();
    }

    void InitSkill()
    {
        if ( null == m_Hero )
            return;
        Tab_Hero sHero = m_Hero.GetTable_Hero();
        if ( null == sHero )
            return;
        Tab_RoleBaseAttr sTab_RoleBaseAttr = TableManager.GetRoleBaseAttrByID( sHero.RoleBaseId, 0 );
        if ( null == sTab_RoleBaseAttr )
            return;
        // Bounded by the role's skill count, the hero's skill level array and the item array, so
        // the shortest of the three decides how many items are filled; items beyond it keep their
        // previous content.
        for ( int i = 0; i < sTab_RoleBaseAttr.getSkillCount() && i < m_Hero.SkillLevel.Length && i < m_SkillItem.Length; i++ )
        {
            int nSkillId = sTab_RoleBaseAttr.GetSkillbyIndex( i );
            // The index i is passed along so each item knows its slot in the role's skill list.
            m_SkillItem[i].InitSkill( nSkillId, m_Hero.SkillLevel[i], i, m_Hero.HeroId );
        }
    }
    
    void InitOrderRed()
    {
        if (  m_SkillOrderBtn != null )
        {
            // The order entry button shows only once function 124 is unlocked; OnClickSkillOrder
            // checks the same id.
            m_SkillOrderBtn.SetActive( TutorialManager.IsFunctionUnlock( 124 ) );
        }
        if ( m_SkillOrderRed != null )
        {
            m_SkillOrderRed.SetActive( HeroTraitTool.IsSkillOrderRed( m_Hero ) );
        }
    }


    public void HandleSkillItemClick( int nSkillId, int nLevel )
    {
        // The tooltip is filled first; then only the item whose SkillId matches is marked chosen.
        m_SkillTips.ShowNormalSkill( nSkillId, nLevel );
        for ( int i = 0; i < m_SkillItem.Length; i++ )
        {
            m_SkillItem[i].UpdateChoose( m_SkillItem[i].SkillId == nSkillId );
        }
    }

    public void HandleCardUpItemClick()
    {
        if ( null == m_Hero )
            return;
        // A card-up tip has no matching skill item, so all highlights are cleared.
        m_SkillTips.ShowCardUp( m_Hero.GetTable_Hero() );
        for ( int i = 0; i < m_SkillItem.Length; i++ )
        {
            m_SkillItem[i].UpdateChoose( false );
        }
    }

    public void HandleSkillTipsClose()
    {
        for ( int i = 0; i < m_SkillItem.Length; i++ )
        {
            m_SkillItem[i].UpdateChoose( false );
        }
    }

    public void HandleSkillCancelChoose()
    {
        // Closing the tooltip also clears the highlights through HandleSkillTipsClose.
        m_SkillTips.OnCloseClick();
    }

    public void HandleHeroSkillLevelUp()
    {
        InitSkill();
    }

    public void HandleHeroSwitch()
    {
        m_Hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
        if ( null == m_Hero )
            return;
        // Level and experience are player-wide, so switching hero refreshes only the hero-specific
        // parts.
        InitAttr();
        InitSkill();
        InitOrderRed();
    }

    public void HandleHeroAddExp()
    {
        InitLevel();
    }


    public void OnClickTraitDesc()
    {
        MessageBoxController.OpenOK( 7769, 7768 );
    }

    public void OnClickSkillOrder()
    {
        if ( null == m_Hero )
            return;
        // A locked function shows the lock notice and does not open the order window.
        if ( !TutorialManager.IsFunctionUnlock( 124 ) )
        {
            TutorialManager.SendFunctionLockNotice( 124 );
            return;
        }
        if ( m_SkillOrderWin != null )
        {
            m_SkillOrderWin.Init( m_Hero );
        }
        // The red dot is evaluated again after the order window has been initialised.
        InitOrderRed();
    }

}
