/*
 * Guild creation dialog. The player types a name and an announcement, steps through a fixed pool
 * of icons and gets a city label from a location lookup. After local name checks, a confirm box
 * and a recharge tip, the creation request is sent. Awake fills the defaults once, while the join
 * handler is subscribed only while the object is enabled. When the join event arrives, the handler
 * refreshes the disabled-name list, closes the dialog and, for a newly created guild, offers to
 * enter the guild room scene.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Events;
using Games.Table;
using Random = UnityEngine.Random;
using ProtobufPacket;

public class UIGuildCreate: MonoBehaviour
{
    public UIInputBoxEx m_iptName;
    public UIInputBoxEx m_iptAnnouncement;
    public UILabel m_lblPrice;
    public UISprite m_Icon;
    public GameObject m_LeftObj;
    public GameObject m_RightObj;
    public UILabel m_Province;
    /// <summary>
    /// Position of the selected icon in m_IconPool; the arrow handlers keep it between 0 and Count
    /// - 1.
    /// </summary>
    private int m_IconIndex = 0;
    /// <summary>
    /// Stays false until the first location result, so the first lookup fills the label silently
    /// and only later refreshes show notices.
    /// </summary>
    private bool m_ProvinceInited = false;
    private List<int> m_IconPool = new List<int>();

    void Awake()
    {
        // Init runs once per object here, so m_IconPool gets its three ids once; calling Init
        // again would append them again.
        Init();
    }

    private void OnEnable()
    {
        Guild.sDelGuildJoin += OnGuildCreate;
    }

    private void OnDisable()
    {
        Guild.sDelGuildJoin -= OnGuildCreate;
    }

    private void Init()
    {
        m_ProvinceInited = false;
        m_iptName.m_Input.label.text = StrDictionary.GetDicByID(7986);
        m_iptAnnouncement.m_Input.value = StrDictionary.GetDicByID(5521);
        m_iptName.m_Input.onValidate = GameInputFilter.OnNameValidator;
        m_lblPrice.text = Games.Utils.GetPriceStr(644, GlobeVar._GameConfig.m_nGuildCreatePrice);
        InitIconPool();
        m_IconIndex = 0;
        UpdateIcon();
        RefreshLocation();
    }

    private Guild GetGuild()
    {
        if (GameManager.PlayerDataPool != null)
        {
            return GameManager.PlayerDataPool.GuildData;
        }
        else
        {
            //近战基地战等场景没有暂时读不到主角，则返回NULL
            return null;
        }
    }

    private void InitIconPool()
    {
        m_IconPool.Add(2);
        m_IconPool.Add(16);
        m_IconPool.Add(17);
    }

    private void OnGuildInfoUpdated(GuildInfoSyncType syncType)
    {
        if (syncType == GuildInfoSyncType.GIST_CREATE)
        {
            this.gameObject.SetActive(false);
        }
    }


    public void OnClickCreate()
    {
        string name = m_iptName.value;
        // The announcement goes through ChatFilter.StrFilter_Space, while the name is checked as
        // typed.
        string ann = ChatFilter.StrFilter_Space(m_iptAnnouncement.value);
        int strCount = name.Length;
        if (strCount == 0)
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(5517), false);
            return;
        }
        // This is the same 2-to-6 character rule used for renaming, but with its own notice; the
        // filter check runs separately afterwards.
        if ((strCount < 2 || strCount > 6))
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(7037), false);
            return;
        }
        if (ChatFilter.IsStrFiltered(name, STRFILTER_TYPE.STRFILTER_NAME))
        {
            Games.Utils.CenterNotice(StrDictionary.GetDicByID(5518), false);
            return;
        }

        // The confirm text depends on whether the bound currency covers the price; with no
        // PlayerDataPool the first text is kept.
        int CentricId = 5519;
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.GetBindYuanBao() < GlobeVar._GameConfig.m_nGuildCreatePrice)
        {
            CentricId = 8247;
        }


        MessageBoxController.OpenOKCancel(StrDictionary.GetDicByID(CentricId
            , GlobeVar._GameConfig.m_nGuildCreatePrice
            , name), StrDictionary.GetClientDictionaryString("#{6386}"), delegate()
            {
                RechargeTipContorller.ShowTips(RechargeTipType.CreateGuild, -1, GlobeVar._GameConfig.m_nGuildCreatePrice, false, delegate()
                {
                    // Only the recharge tip's accept callback sends the request, with the pool's
                    // icon id, the province label's current text and a location that is always (0,
                    // 0).
                    string pos = m_Province.text;
                    Vector2 location = Vector2.zero;
                    Guild.SendCreateGuild(name, ann, (uint)this.GetSelectIcon(), pos, location.x, location.y);
                }, false, true);
            }, null, string.Empty, string.Empty);
    }

    public void OnCloseClick()
    {
        MoveOnInput script = this.gameObject.GetComponent<MoveOnInput>();
        // Closing is skipped while MoveOnInput reports that the dialog has moved.
        if ((null != script) && script.IsMoved())
        {
            return;
        }
        UIManager.CloseUI(UIInfo.GuildCreatRoot);
    }

    public void OnLeftIconClick()
    {
        // With one icon or none the arrows do nothing. Otherwise the index stops at either end;
        // with three icons, right moves 0 to 1 to 2 and then stays.
        if (m_IconPool.Count <= 1)
        {
            return;
        }
        if (m_IconIndex <= 0)
        {
            return;
        }
        m_IconIndex--;
        UpdateIcon();
    }

    public void OnRightIconClick()
    {
        if (m_IconPool.Count <= 1)
        {
            return;
        }
        if (m_IconIndex >= (m_IconPool.Count - 1))
        {
            return;
        }
        m_IconIndex++;
        UpdateIcon();
    }

    public void OnUpdatePositionClick()
    {
        RefreshLocation();
    }

    private int GetSelectIcon()
    {
        // An index past the pool returns -1, so an empty pool passes -1 on as the icon id.
        if (m_IconIndex >= m_IconPool.Count)
        {
            return -1;
        }
        return m_IconPool.ToArray()[m_IconIndex];
    }

    private void UpdateIcon()
    {
        // Each arrow hides at its own end: index 0 hides the left arrow, and index Count - 1 hides
        // the right arrow.
        m_LeftObj.SetActive(m_IconIndex > 0);
        m_RightObj.SetActive(m_IconIndex < m_IconPool.Count - 1);
        Tab_UserIcon icon = TableManager.GetUserIconByID(GetSelectIcon(), 0);
        if (icon == null)
        {
            return;
        }
        m_Icon.spriteName = icon.Icon;
    }

    private void RefreshLocation()
    {
        // A cached location answers at once through the same callback, as a success with its city.
        // Otherwise the location service is asked for the city, and if neither exists nothing
        // happens.
        if (LBSManager.locationCache != null)
        {
            OnGetLocationDel(TencentLocationService.RetCode.succ, LBSManager.locationCache.city);
            return;
        }
        else if (TencentLocationService._instance != null)
        {
            TencentLocationService._instance.GetCurrentPosition(TencentLocationService.PositionType.City, OnGetLocationDel);
        }
    }

    private void OnGetLocationDel(TencentLocationService.RetCode retCode, string position)
    {
        // The callback can arrive after the dialog is destroyed; Unity's overloaded == makes this
        // == null true then, so the label is left alone.
        if (this == null || this.gameObject == null)
        {
            return;
        }
        // A new city replaces the label, and notices appear only after the first result. Fail puts
        // a fallback text in the label, and any other return code leaves the label unchanged but
        // still marks the province as initialized.
        if (retCode == TencentLocationService.RetCode.succ)
        {
            if (position != m_Province.text)
            {
                //找到新地址
                if (m_ProvinceInited)
                {
                    Games.Utils.CenterNotice(7979);
                }
                m_Province.text = position;
            }
            else //找到相同地址
            {
                if (m_ProvinceInited)
                {
                    Games.Utils.CenterNotice(7980);
                }
            }
        }
        else if (retCode == TencentLocationService.RetCode.Fail)
        {
            //failed now.
            if (m_ProvinceInited)
            {
                Games.Utils.CenterNotice(7981);
            }
            m_Province.text = StrDictionary.GetDicByID(7978);
        }
        m_ProvinceInited = true;
    }

    public void OnGuildCreate(bool IsCreate)
    {
        // With no player data pool there is no guild, and nothing is done.
        Guild guild = GetGuild();
        if (guild == null)
        {
            return;
        }
        //创建军团后需要检查名字列表
        guild.ExpireBriefList(GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST, true);

        // The disabled-name list is requested as a non-manual request with Page -1.
        CG_LBS_GUILD_LIST_PAK packet = new CG_LBS_GUILD_LIST_PAK();
        packet.data.Usage = GuildBriefUsage.GBU_ALL_NAME_DISABLE_LIST;
        packet.data.Manual = false;
        packet.data.Page = -1;
        packet.SendPacket();

        // The dialog closes on any join event, whether or not a guild was created; only a created
        // guild gets the box that sets ShowGuildRoot and enters the guild room scene.
        UIManager.CloseUI(UIInfo.GuildCreatRoot);

        if (IsCreate)
        {
            MessageBoxController.OpenOKClose(StrDictionary.GetClientDictionaryString("#{8160}", guild.Name)
            , StrDictionary.GetClientDictionaryString("#{8248}")
            , delegate()
            {
                GuildRoomScene.ShowGuildRoot = true;
                GameManager.EnterGuildRoomScene();
            }
            , StrDictionary.GetDicByID(8161)
            , -1
            );
        }
    }
}
