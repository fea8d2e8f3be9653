/*
 * One level tab. It shows the boss head icon for its inspector-set level, switches between "on"
 * and "off" looks based on the guild's level state, and highlights itself when its level is
 * selected. It listens to the controller's static refreshDel and SelectDele from Awake until
 * OnDestroy, so it keeps updating even while disabled. A click on a clickable level sets the
 * controller's selection, refreshes the controller and then broadcasts SelectDele so every tab
 * redraws its highlight.
 */
using ProtobufPacket;
using UnityEngine;
using Games.Table;

public class GuildBossTrailLevelItem : MonoBehaviour
{
    public StateGroup m_stateGroup;
    public GameObject m_SelectObj;
    public GameObject m_RedPoint;


    public UISprite m_uiSpriteOn;
    public UISprite m_uiSpriteOff;

    // inspector 可设置
    public int level = 1;
    // 是否可点击
    private bool bCanClick;
    // 状态
    private _GuildBossTrailLevelData.LevelStateType _currLevelState;

    void Awake()
    {
        GuildBossTrailController.SelectDele += UpdateLevelSelect;
        GuildBossTrailController.refreshDel += UpdateLevelState;
    }

    void Start()
    {
        InitIcon();
        UpdateLevelState();
        // Start may run after the controller has already picked a level, so it reads the current
        // selection once rather than waiting for a broadcast.
        if (GuildBossTrailController._instance != null)
        {
            int selectLevel = GuildBossTrailController._instance.m_currSelectLevel;
            UpdateLevelSelect(selectLevel);
        }
    }

    void OnDestroy()
    {
        GuildBossTrailController.SelectDele -= UpdateLevelSelect;
        GuildBossTrailController.refreshDel -= UpdateLevelState;
    }


    void OnClick()
    {
        if (bCanClick == false)
        {
            Games.Utils.CenterNotice(8940);
            return;
        }
        if (GuildBossTrailController._instance != null)
        {
            GuildBossTrailController._instance.m_currSelectLevel = level;
            GuildBossTrailController._instance.Refresh();
            if (GuildBossTrailController.SelectDele != null)
            {
                GuildBossTrailController.SelectDele(level);
            }
        }
    }

    /// <summary>
    /// 更新当前标签的状态
    /// </summary>
    public void UpdateLevelSelect(int selectLevel)
    {
        m_SelectObj.SetActive(level == selectLevel);
    }

    /// <summary>
    /// 初始化图标数据
    /// </summary>
    void InitIcon()
    {
        Tab_GuildBossTrail _data = TableManager.GetGuildBossTrailByID(level, 0);
        if (_data == null)
        {
            return;
        }
        Tab_RoleBaseAttr _role = TableManager.GetRoleBaseAttrByID(_data.RoleBaseAttr, 0);
        if (_role == null)
            return;
        Tab_CharModel _model = TableManager.GetCharModelByID(_role.CharModelID, 0);
        if (_model == null)
            return;
        // Both looks use the same head picture; m_stateGroup decides which one is shown.
        AssetManager.SetSprite(m_uiSpriteOn,_model.HeadPicAtlas, _model.HeadPic);
        AssetManager.SetSprite(m_uiSpriteOff, _model.HeadPicAtlas, _model.HeadPic);
    }


    /// <summary>
    /// 更新当前标签的状态
    /// </summary>
    void UpdateLevelState()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.GuildData == null)
            return;

        Guild guild = GameManager.PlayerDataPool.GuildData;
        if(guild.m_guildTrailLevelDataDic == null || guild.m_guildTrailLevelDataDic.ContainsKey(level)==false)
        {
            return;
        }
        _GuildBossTrailLevelData data = guild.m_guildTrailLevelDataDic[level];
        if (data == null)
            return;
        switch (data.state)
        {
            case _GuildBossTrailLevelData.LevelStateType.NOTPASS:
                {
                    bCanClick = false;
                    m_stateGroup.ChangeState("off");
                    m_RedPoint.SetActive(false);
                    break;
                }
            case _GuildBossTrailLevelData.LevelStateType.PASSING:
                {
                    bCanClick = true;
                    m_stateGroup.ChangeState("on");
                    // The red point shows only on a PASSING level while tickets remain.
                    if (GameManager.PlayerDataPool.guildBossTrailTicketNum > 0)
                        m_RedPoint.SetActive(true);
                    else
                        m_RedPoint.SetActive(false);
                    break;
                }
            case _GuildBossTrailLevelData.LevelStateType.PASSED:
                {
                    bCanClick = true;
                    m_stateGroup.ChangeState("on");
                    m_RedPoint.SetActive(false);
                    break;
                }
            default:
                break;
        }
    }

}
