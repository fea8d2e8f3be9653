/*
 * Drives one entry in a world-boss list, which shows one of three layouts chosen by the info type.
 * A boss entry shows its HP, owner and countdown, a create entry shows a prompt with the ticket
 * cost, and a no-share entry shows a placeholder. Init picks the layout and stores the info. For a
 * boss it also starts a one-second countdown coroutine that reports to WorldBossController when
 * time runs out. Clicks are forwarded to the controller with the stored info, while the create
 * button first asks for confirmation and then sends the create packet.
 */
using UnityEngine;
using System.Collections;
using Games;
using Games.GlobeDefine;
using Games.Table;

#region Helper
public class WorldBossItem : MonoBehaviour
{
    public GameObject m_BossObject;
    public GameObject m_NoShareObject;              // 未分享
    public GameObject m_CreateBossObject;           // 创建BOSS的文本显示
    public GameObject m_BossInfoObject;             // BOSS基本信息的显示

    public UISprite m_TicketIcon;
    public UILabel m_CostTicketLabel;
    public UISprite m_BossIcon;
    public UISprite m_ColorIcon;                    // BOSS颜色背景
    public UILabel m_CreatorLabel;                  // 创建者的文本显示("我的BOSS"、"xxx的BOSS")
    public UILabel m_BossNameLabel;                 // BOSS的名字

    public GameObject m_FighterIcon;                // 小图标表示自己已加入战斗

    public GameObject m_ShareBtn;                   // 我的分享
    public UISlider m_BossHPSlider;                 // BOSS血量的显示
    public UILabel m_BossHPLabel;
    public UILabel m_RemainTimeLabel;

    public GameObject m_ChooseIcon;                 // 我的Boss的选择

    private WorldBossController.WorldBossItemInfo m_BossInfo;   // WorldBoss的基本信息
    private Coroutine m_CorUpdateTime;

    public ulong GetBossGuid()
    {
        // ulong.MaxValue is returned when no boss is bound, so callers can compare guids without a
        // null check.
        return (m_BossInfo != null && m_BossInfo.m_WorldBoss != null) ? m_BossInfo.m_WorldBoss.BossGuid : ulong.MaxValue;
    }

    public void Init( WorldBossController.WorldBossItemInfo info )
    {
        if ( info == null )
        {
            return;
        }

        // Stops any countdown from an earlier Init, so a reused item never runs two timers writing
        // to the same label.
        if ( m_CorUpdateTime != null )
        {
            StopCoroutine( m_CorUpdateTime );
        }

        if ( info.m_InfoType == WorldBossController.WorldBossItemInfo.InfoType.BossInfo )
        {
            // Returning early here leaves m_BossInfo and the choose icon from the previous call
            // unchanged.
            if ( info.m_WorldBoss == null || LoginData.user == null )
            {
                return;
            }
            Tab_WorldBoss worldBoss = TableManager.GetWorldBossByID( info.m_WorldBoss.BossId, 0 );
            if ( worldBoss == null )
            {
                return;
            }

            m_BossObject.SetActive( true );
            m_NoShareObject.SetActive( false );
            m_CreateBossObject.SetActive( false );
            m_BossInfoObject.SetActive( true );

            m_BossIcon.spriteName = worldBoss.Icon;
            m_ColorIcon.spriteName = WorldBossTool.GetWorldBossColorIcon( worldBoss.Difficulty );
            m_BossNameLabel.text = worldBoss.Name;

            // The player's own boss shows the share button; someone else's boss shows the fighter
            // icon instead.
            if ( info.m_WorldBoss.CreatorGuid == LoginData.user.guid )
            {
                m_CreatorLabel.text = StrDictionary.GetDicByID( 12768 ); // mine
                m_FighterIcon.SetActive( false );
                m_ShareBtn.SetActive( true );
            }
            else
            {
                m_CreatorLabel.text = StrDictionary.GetDicByID( 12769, new object[] { info.m_WorldBoss.CreatorName } );
                m_FighterIcon.SetActive( true );
                m_ShareBtn.SetActive( false );
            }

            // HP is only shown when the table maximum is positive, which avoids dividing by zero;
            // otherwise the slider and label keep their earlier values.
            if ( worldBoss.MaxHP > 0 )
            {
                // The float cast keeps the ratio fractional; for example, 250 of 1000 HP gives
                // 0.25.
                m_BossHPSlider.value = ( ( float ) info.m_WorldBoss.CurHP / worldBoss.MaxHP );
                m_BossHPLabel.text = string.Format( "{0}/{1}", info.m_WorldBoss.CurHP, worldBoss.MaxHP );
            }
            // The countdown starts from the smaller of the table lifetime and the seconds left
            // before the server deadline; a lifetime of 600 with 420 seconds left starts at 420.
            m_CorUpdateTime = StartCoroutine( UpdateRemainTime( Mathf.Min( worldBoss.LifeTime, ( int )( info.m_WorldBoss.Deadline - GameManager.ServerAnsiTime ) ) ) );
        }
        else if ( info.m_InfoType == WorldBossController.WorldBossItemInfo.InfoType.Create )
        {
            m_BossObject.SetActive( true );
            m_NoShareObject.SetActive( false );
            m_CreateBossObject.SetActive( true );
            m_BossInfoObject.SetActive( false );

            Tab_Item itemInfo = TableManager.GetItemByID( GlobeVar._GameConfig.m_nWorldBossTicketItemId, 0 );
            if ( itemInfo != null )
            {
                AssetManager.SetSprite( m_TicketIcon, itemInfo.Atlas, itemInfo.Icon );
            }
            m_CostTicketLabel.text = GlobeVar._GameConfig.m_nWorldBossCreateCostTicket.ToString();
        }
        else if ( info.m_InfoType == WorldBossController.WorldBossItemInfo.InfoType.NoShare )
        {
            // The no-share layout hides the whole boss object, so its inner sub-objects are left
            // as they were.
            m_BossObject.SetActive( false );
            m_NoShareObject.SetActive( true );
        }

        // The selection mark is cleared on every completed Init; UpdateChoose sets it afterwards.
        m_ChooseIcon.SetActive( false );
        m_BossInfo = info;
    }

    public void OnCreateClick()
    {
        string sMsg = StrDictionary.GetDicByID( 12827, new object[] { GlobeVar._GameConfig.m_nWorldBossCreateCostTicket } );
        MessageBoxController.OpenOKCancel( sMsg, string.Empty, CreateOK, null, string.Empty, string.Empty, -1, -1, true );
    }

    private void CreateOK()
    {
        CG_WORLDBOSS_CREATE_PAK pak = new CG_WORLDBOSS_CREATE_PAK();
        pak.data.BossType = 1;
        pak.SendPacket();
    }

    public void OnShareClick()
    {
        if ( WorldBossController.Instance != null )
        {
            WorldBossController.Instance.HandleWorldBossShareClick( m_BossInfo );
        }
    }

    /// <summary>
    /// Shows minutes and seconds each second, padding single digits with a zero, so 125 seconds
    /// shows 02 and 05. The label is written before the wait and the zero check comes after it, so
    /// 00:00 stays on screen for a full second before the controller is told the time is over.
    /// </summary>
    private IEnumerator UpdateRemainTime( int nRemainTime )
    {
        while ( true )
        {
            int nMinute = nRemainTime / 60;
            string szMinute = nMinute >= 10 ? nMinute.ToString() : "0" + nMinute.ToString();
            int nSecond = nRemainTime % 60;
            string szSecond = nSecond >= 10 ? nSecond.ToString() : "0" + nSecond.ToString();
            m_RemainTimeLabel.text = StrDictionary.GetDicByID( 12770, new object[] { szMinute, szSecond } );

            yield return new WaitForSeconds( 1f );

            if ( nRemainTime <= 0 )
                break;

            nRemainTime--;
        }

        if ( WorldBossController.Instance != null )
        {
            WorldBossController.Instance.HandleWorldBossItemTimeOver( m_BossInfo );
        }
    }

    public void OnItemClick()
    {
        // Create and no-share entries ignore clicks; only boss entries reach the controller.
        if ( m_BossInfo == null || 
            m_BossInfo.m_InfoType == WorldBossController.WorldBossItemInfo.InfoType.Create ||
            m_BossInfo.m_InfoType == WorldBossController.WorldBossItemInfo.InfoType.NoShare )
        {
            return;
        }

        if ( WorldBossController.Instance != null )
        {
            WorldBossController.Instance.HandleWorldBossItemClick( m_BossInfo );
        }
    }



    public void UpdateChoose( bool bChoose )
    {
        m_ChooseIcon.SetActive( bChoose );
    }
}
#endregion
