/*
 * Builds and drives the buff window. BuffItemData describes one row; BuffWindowRoot gathers rows
 * from the augur lists, the platform login state and the extra-reward table, sorts them, and feeds
 * them to a recycling list of BuffWindowItem rows. A static Show* call stores the display mode and
 * opens the UI; Start then records the instance, runs Init and starts a coroutine that redraws
 * every visible row each second. Static sets shared with the rows mark augurs as newly gotten,
 * keyed by Guid, and function ids whose effect should play; these sets outlive any single window
 * instance.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections;
using System.Collections.Generic;
using ProtobufPacket;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;
using GCGame;
using GCGame.Table;

public class BuffItemData
{
    /// <summary>
    /// The values double as display order: SortBuff subtracts types, so main rows come first, then
    /// assist and guild rows, then the platform rows, then extra-reward rows.
    /// </summary>
    public enum BuffType
    {
        Invalid = 0,
        MainAugur = 1,
        AssistAugur = 2,
        GuildAugur = 3,
        QQVip = 4,
        QQLogin = 5,
        WeixinLogin = 6,
        AwardExtra = 7,
    }

    /// <summary>
    /// Which other field is filled depends on the type: the three augur types set m_Augur and m_Id,
    /// AwardExtra sets m_AwardExtra, and the platform types set neither, so their m_Id stays -1.
    /// </summary>
    public BuffType m_Type = BuffType.Invalid;
    public ProtobufPacket._Augur m_Augur = null;
    public int m_Id = -1;
    public AwardExtraInfo m_AwardExtra = null;
}

public class BuffWindowRoot : MonoBehaviour  
{
    /// <summary>
    /// Set in Start and cleared in OnDestroy; BuffWindowItem goes through it to rebuild the list
    /// when an extra-reward rule closes.
    /// </summary>
    private static BuffWindowRoot _Ins = null;
    /// <summary>
    /// Used as a set: only key presence matters and every stored value is true. Clear,
    /// ClearFunctionIdShow and OnDestroy all empty it, so ids added before opening in Test or All
    /// mode are dropped by Init.
    /// </summary>
    private static Dictionary<int, bool> _ShowAugurFunction = new Dictionary<int, bool>();
    private static BattleRetType _BattleRetType = BattleRetType.BattleRetType_Invalid;
    /// <summary>
    /// Read on each Init; the Show* methods set it before opening the UI, and OnDestroy puts it
    /// back to All.
    /// </summary>
    private static ShowBuffType _ShowType = ShowBuffType.All;//传入的类型   
    /// <summary>
    /// Guid set behind each row's new badge. Neither Clear nor OnDestroy empties it, so a mark
    /// persists across window openings until RemoveNewGet.
    /// </summary>
    private static Dictionary<ulong, bool> _NewGet = new Dictionary<ulong, bool>();
    public static bool _HaveNewGuildAugur = false;

    public ListWrapController m_BuffListWrap = null;
    public Transform m_GridTran = null;
    public GameObject m_EmptyObj = null;
    public UISprite m_ShopSprite = null;

    private List<BuffItemData> m_BuffList = new List<BuffItemData>();
    /// <summary>
    /// Decided in Init from whether UIBattleEnd.Ins exists; it gates OnOpenShopClick and picks the
    /// shop sprite tint.
    /// </summary>
    private bool m_ShopJumpEnable = false;

    public static BuffWindowRoot Ins 
    {
        get { return BuffWindowRoot._Ins; }
    }

    /// <summary>
    /// Adding a Guid that is already present is ignored, as is removing an absent one in
    /// RemoveNewGet.
    /// </summary>
    public static void AddNewGet(ulong Guid)
    {
        if(!_NewGet.ContainsKey(Guid))
        {
            _NewGet.Add(Guid, true);
        }
    }

    public static bool IsNewGet(ulong Guid)
    {
        return _NewGet.ContainsKey(Guid);
    }

    public static void RemoveNewGet(ulong Guid)
    {
        if(_NewGet.ContainsKey(Guid))
        {
            _NewGet.Remove(Guid);
        }
    }

    public static void AddShowFunctionId(int Function)
    {
        if(!_ShowAugurFunction.ContainsKey(Function))
        {
            _ShowAugurFunction.Add(Function, true);
        }
    }

    public static void AddShowFunctionId(List<int> FunctionList)
    {
        foreach(int ID in FunctionList)
        {
            if(!_ShowAugurFunction.ContainsKey(ID))
            {
                _ShowAugurFunction.Add(ID, true);
            }
        }
    }

    public static bool IsFunctionIdShow(int Function)
    {
        return _ShowAugurFunction.ContainsKey(Function);
    }

    public static void ClearFunctionIdShow()
    {
        _ShowAugurFunction.Clear();
    }

    public static void SetBattleRetType(int BattleRetType)
    {
        _BattleRetType = (BattleRetType)BattleRetType;
    }

    /// <summary>
    /// Each early return below also skips every later group, e.g. missing player data means no
    /// platform perks or extra-reward rules are shown.
    /// </summary>
    private void FillAllBuff()
    {
        {
            // 主线任务光环
            List<ProtobufPacket._Augur> ProtoAugurList = AugurTool.GetProtoAugurList();

            // A null list is replaced by an empty one, so the loop adds nothing and the later
            // groups still run.
            if(ProtoAugurList == null)
            {
                ProtoAugurList = new List<ProtobufPacket._Augur>();
            }

            foreach(ProtobufPacket._Augur ProtoAugur in ProtoAugurList)
            {
                // Entries that are null, not Valid, or have no table row are skipped, so each
                // added row has a Tab_Augur for RefreshAugur to find.
                if(ProtoAugur == null || !ProtoAugur.Valid)
                {
                    continue;
                }

                Tab_Augur TabData = TableManager.GetAugurByID(ProtoAugur.Id, 0);

                if(TabData == null)
                {
                    continue;
                }

                // Entries from GetProtoAugurList become AssistAugur rows; GetMainAugur below
                // supplies the one possible MainAugur row.
                m_BuffList.Add(new BuffItemData()
                {
                    m_Type = BuffItemData.BuffType.AssistAugur,
                    m_Id = ProtoAugur.Id,
                    m_Augur = ProtoAugur,
                });
            }
        }

        {
            // 三个附加任务
            ProtobufPacket._Augur ProtoAugur = AugurTool.GetMainAugur();

            if(ProtoAugur != null && ProtoAugur.Valid)
            {
                Tab_Augur TabData = TableManager.GetAugurByID(ProtoAugur.Id, 0);

                if(TabData != null)
                {
                    m_BuffList.Add(new BuffItemData()
                    {
                        m_Type = BuffItemData.BuffType.MainAugur,
                        m_Id = ProtoAugur.Id,
                        m_Augur = ProtoAugur,
                    });
                }
            }
        }

        {
            // 公会光环
            List<ProtobufPacket._Augur> ProtoAugurList = AugurTool.GetGuildAugurList();

            if(ProtoAugurList == null)
            {
                ProtoAugurList = new List<ProtobufPacket._Augur>();
            }

            foreach(ProtobufPacket._Augur ProtoAugur in ProtoAugurList)
            {
                if(ProtoAugur == null || !ProtoAugur.Valid)
                {
                    continue;
                }

                Tab_Augur TabData = TableManager.GetAugurByID(ProtoAugur.Id, 0);

                if(TabData == null)
                {
                    continue;
                }

                m_BuffList.Add(new BuffItemData()
                {
                    m_Type = BuffItemData.BuffType.GuildAugur,
                    m_Id = ProtoAugur.Id,
                    m_Augur = ProtoAugur,
                });
            }
        }

        if(GameManager.PlayerDataPool == null) 
        {
            return;
        }

        // 以下光环是平台独有属性
        if(_ShowType == ShowBuffType.Test || GlobeVar._GameConfig.m_bIsMSDKQQWXOpen && GameManager.PlayerDataPool.IsQQSVip())
        {
            // QQ音乐会员光环
            m_BuffList.Add(new BuffItemData()
            {
                m_Type = BuffItemData.BuffType.QQVip,
            });
        }

        if(PlatformHelper.RetData == null)
        {
            return;
        }

        // && binds tighter than ||, so Test mode adds this row whatever the config, platform value
        // and login flag are, though only after the player data and RetData checks have passed.
        // Platform value 2 selects this row and 1 selects the next one.
        if(_ShowType == ShowBuffType.Test || GlobeVar._GameConfig.m_bIsMSDKQQWXOpen && PlatformHelper.RetData.platform == 2 && GameManager.PlayerDataPool.TodayMSDKLoginPlat)
        {
            // QQ每日登录光环
            m_BuffList.Add(new BuffItemData()
            {
                m_Type = BuffItemData.BuffType.QQLogin,
            });
        }

        if(_ShowType == ShowBuffType.Test || GlobeVar._GameConfig.m_bIsMSDKQQWXOpen && PlatformHelper.RetData.platform == 1 && GameManager.PlayerDataPool.TodayMSDKLoginPlat)
        {
            // WX每日登录光环
            m_BuffList.Add(new BuffItemData()
            {
                m_Type = BuffItemData.BuffType.WeixinLogin,
            });
        }

        // 额外奖励规则阶段: 这个较为麻烦，但必须要处理，主要由于跨天数据更换的存在
        List<int> ExtraIDList = new List<int>();
        
        // The keys are copied out first, and each id then gets a fresh AwardExtraInfo initialized
        // with the same server time, so all rules are judged against one instant.
        foreach(var eachData in TableManager.GetAwardExtra())
        {
            ExtraIDList.Add(eachData.Key);
        }

        DateTime CurTime = Games.Utils.GetServerDateTime();

        for(int i = 0; i < ExtraIDList.Count; ++i)
        {
            AwardExtraInfo Info = new AwardExtraInfo();

            if(!Info.Init(ExtraIDList[i], CurTime))
            {
                continue;
            }

            // 开启且为气泡类型的规则才会记录
            if(!Info.IsOpen || !Info.IsBubble())
            {
                continue;
            }

            // The row keeps this Info instance, which BuffWindowItem asks for its current rule on
            // every refresh.
            m_BuffList.Add(new BuffItemData()
            {
                m_Type = BuffItemData.BuffType.AwardExtra,
                m_AwardExtra = Info,
            });
        }
    }

    /// <summary>
    /// Applies the same filtering as FillAllBuff's guild block; a null list adds nothing, and no
    /// other source is read.
    /// </summary>
    private void FillGuildBuff()
    {
        // 公会光环
        List<ProtobufPacket._Augur> ProtoAugurList = AugurTool.GetGuildAugurList();

        if(ProtoAugurList != null)
        {
            foreach(ProtobufPacket._Augur ProtoAugur in ProtoAugurList)
            {
                if(ProtoAugur == null || !ProtoAugur.Valid)
                {
                    continue;
                }

                Tab_Augur TabData = TableManager.GetAugurByID(ProtoAugur.Id, 0);

                if(TabData == null)
                {
                    continue;
                }

                m_BuffList.Add(new BuffItemData()
                {
                    m_Type = BuffItemData.BuffType.GuildAugur,
                    m_Id = ProtoAugur.Id,
                    m_Augur = ProtoAugur,
                });
            }
        }
    }

    /// <summary>
    /// Walks the same sources in the same order as FillAllBuff and returns true at the first valid
    /// augur, platform match or open bubble rule, without building rows. It ignores _ShowType and
    /// the Test shortcut, skips the table lookup for augurs, and its vip check also requires
    /// TodayMSDKLoginPlat.
    /// </summary>
    public static bool IsAnyBuffExist()
    {
        // 主线任务光环
        List<ProtobufPacket._Augur> ProtoAugurList = AugurTool.GetProtoAugurList();       

        if(ProtoAugurList != null)
        {
            foreach(ProtobufPacket._Augur ProtoAugur in ProtoAugurList)
            {
                if(ProtoAugur == null || !ProtoAugur.Valid)
                {
                    continue;
                }

                return true;
            }
        }

        // 三个附加任务
        ProtobufPacket._Augur Augur = AugurTool.GetMainAugur();

        if(Augur != null && Augur.Valid)
        {
            return true;
        }

        // 公会光环
        ProtoAugurList = AugurTool.GetGuildAugurList();

        if(ProtoAugurList != null)
        {
            foreach(ProtobufPacket._Augur ProtoAugur in ProtoAugurList)
            {
                if(ProtoAugur == null || !ProtoAugur.Valid)
                {
                    continue;
                }

                return true;
            }
        }

        // As in the fill, missing player data or RetData ends the search with false, even when
        // extra-reward rules are open.
        if(GameManager.PlayerDataPool == null)
        {
            return false;
        }

        // QQ音乐会员光环
        if((GlobeVar._GameConfig.m_bIsMSDKQQWXOpen && GameManager.PlayerDataPool.IsQQSVip()) && GameManager.PlayerDataPool.TodayMSDKLoginPlat)
        {
            return true;
        }    

        if(PlatformHelper.RetData == null)
        {
            return false;
        }   

        if(GlobeVar._GameConfig.m_bIsMSDKQQWXOpen && PlatformHelper.RetData.platform == 2 && GameManager.PlayerDataPool.TodayMSDKLoginPlat)
        {
            return true;
        }

        if(GlobeVar._GameConfig.m_bIsMSDKQQWXOpen && PlatformHelper.RetData.platform == 1 && GameManager.PlayerDataPool.TodayMSDKLoginPlat)
        {
            return true;
        }

        // 额外奖励规则阶段: 这个较为麻烦，但必须要处理，主要由于跨天数据更换的存在
        List<int> ExtraIDList = new List<int>();

        foreach(var eachData in TableManager.GetAwardExtra())
        {
            ExtraIDList.Add(eachData.Key);
        }

        DateTime CurTime = Games.Utils.GetServerDateTime();

        for(int i = 0; i < ExtraIDList.Count; ++i)
        {
            AwardExtraInfo Info = new AwardExtraInfo();

            if(!Info.Init(ExtraIDList[i], CurTime))
            {
                continue;
            }

            // 开启且为气泡类型的规则才会记录
            if(!Info.IsOpen || !Info.IsBubble())
            {
                continue;
            }

            return true;
        }
        
        return false;
    }

    /// <summary>
    /// A stored type other than Invalid wins; otherwise the current battle controller's type is
    /// used if a controller exists, else Invalid is returned.
    /// </summary>
    private static BattleRetType GetBattleRetType()
    {
        if (BuffWindowRoot._BattleRetType == BattleRetType.BattleRetType_Invalid
            && BattleController.CurBattleController != null)
        {
            return (BattleRetType)BattleController.CurBattleController.BattleRetType;
        }

        return BuffWindowRoot._BattleRetType;
    }

    // 排序规则暂定为: 已开启优先, id次序
    private static int SortAugur(ProtobufPacket._Augur left, ProtobufPacket._Augur right)
    {
        // A null on either side counts as equal. Open augurs sort first, and Id order decides
        // between two open or two closed ones: open Id 5 against closed Id 2 gives -1, while open
        // Id 7 against open Id 3 gives 4, so Id 3 comes first.
        if(left == null || right == null)
        {
            return 0;
        }

        if(left.Open && !right.Open)
        {
            return -1;
        }
        else if(!left.Open && right.Open)
        {
            return 1;
        }

        return left.Id - right.Id;
    }

    private void SortBuff()
    {
        if(this.m_BuffList == null)
        {
            return;
        }

        // Type order decides first. Rows of MainAugur, the platform types and AwardExtra all tie
        // at 0, and List.Sort does not keep insertion order for ties, so their relative order is
        // not fixed. Only assist and guild rows go on to SortAugur.
        this.m_BuffList.Sort((BuffItemData Left, BuffItemData Right) =>
        {
            if(Left.m_Type != Right.m_Type)
            {
                return Left.m_Type - Right.m_Type;
            }

            if(Left.m_Type != BuffItemData.BuffType.AssistAugur && Left.m_Type != BuffItemData.BuffType.GuildAugur)
            {
                return 0;
            }

            return BuffWindowRoot.SortAugur(Left.m_Augur, Right.m_Augur);
        });
    }

    /// <summary>
    /// Resets the function-id set and the stored battle type, but not the new-get set or the show
    /// mode.
    /// </summary>
    public static void Clear()
    {
        _ShowAugurFunction.Clear();
        _BattleRetType = BattleRetType.BattleRetType_Invalid;
    }

    /// <summary>
    /// Each Show* method sets the mode before ShowUI, because Start calls Init, which reads it.
    /// </summary>
    public static void ShowAll()
    {
        _ShowType = ShowBuffType.All;
        UIManager.ShowUI(UIInfo.BuffWindowRoot, null, null, UIStack.StackType.None);
    }

    public static void ShowGuildBuff()
    {
        _ShowType = ShowBuffType.GuildAugur;
        UIManager.ShowUI(UIInfo.BuffWindowRoot, null, null, UIStack.StackType.None);
    }

    public static void ShowTest() 
    {
        _ShowType = ShowBuffType.Test;
        UIManager.ShowUI(UIInfo.BuffWindowRoot, null, null, UIStack.StackType.None);
    }

    /// <summary>
    /// _Ins is assigned before Init so code reached from Init or from row refreshes already sees
    /// the instance; the coroutine then keeps every row's timers and sliders current.
    /// </summary>
    void Start()
    {
        _Ins = this;
        this.Init();
        this.StartCoroutine(RefreshCoroutine());
    }

    /// <summary>
    /// Resetting the mode to All means a later opening that bypasses the Show* methods starts in
    /// All mode.
    /// </summary>
    void OnDestroy()
    {
        _Ins = null;
        _ShowType = ShowBuffType.All; //置为全部显示模式
        _ShowAugurFunction.Clear();
    }

    public enum ShowBuffType
    {
        Test = 0, //测试模式
        All,//全部显示
        GuildAugur, //公会光环
        BattleEnd, //战局结束显示
        Max
    }

    /// <summary>
    /// Also called again by OnAugurOpenChange and by rows when an extra-reward rule closes, so it
    /// first clears the row list. Test and All also reset the static function-id set and battle
    /// type through Clear, while BattleEnd keeps them; any mode outside the switch leaves the list
    /// empty and shows the empty object.
    /// </summary>
    public void Init()
    {
        m_BuffList.Clear();

        // 拿到数据
        switch(_ShowType)
        {
            case ShowBuffType.Test:
            case ShowBuffType.All:
            {
                BuffWindowRoot.Clear(); //测试模式也在此下清楚
                this.FillAllBuff();
                break;
            }

            case ShowBuffType.BattleEnd:
            {
                this.FillAllBuff();
                break;
            }

            case ShowBuffType.GuildAugur:
            {
                this.FillGuildBuff();
                break;
            }
        }

        // 排序
        this.SortBuff();

        // 显示
        if(m_BuffList.Count > 0)
        {
            m_BuffListWrap.gameObject.SetActive(true);
            // InitList receives the row count and OnUpdateBuffItem, which binds each row object to
            // its data by index.
            m_BuffListWrap.InitList(m_BuffList.Count, OnUpdateBuffItem, true);
            m_EmptyObj.SetActive(false);
        }
        else
        {
            m_BuffListWrap.gameObject.SetActive(false);
            m_EmptyObj.SetActive(true);
        }

        // 此处大致判断一下商城按钮是否可以被按
        if(null != UIBattleEnd.Ins) 
        {
            m_ShopJumpEnable = false;
        }
        else 
        {
            m_ShopJumpEnable = true;
        }

        if(m_ShopJumpEnable) 
        {
            m_ShopSprite.color = Color.white;
        }
        else 
        {
            m_ShopSprite.color = Color.cyan;
        }
    }

    /// <summary>
    /// Called by the list wrapper with a row object and its data index; a null item, an
    /// out-of-range index or a missing BuffWindowItem component leaves the row untouched.
    /// </summary>
    private void OnUpdateBuffItem(GameObject item, int index)
    {
        if(item == null)
        {
            return;
        }

        if(m_BuffList == null)
        {
            return;
        }

        if(index < 0 || index >= m_BuffList.Count)
        {
            return;
        }

        BuffWindowItem Window = item.GetComponent<BuffWindowItem>();

        if(Window == null)
        {
            return;
        }

        Window.Init(m_BuffList[index]);
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.BuffWindowRoot, false);
    }

    /// <summary>
    /// Finds the rows under m_GridTran on each tick instead of keeping a list, so it covers
    /// whatever rows the wrapper currently holds; each row redraws from its own stored data.
    /// </summary>
    void Refresh()
    {
        BuffWindowItem[] BuffList = m_GridTran.GetComponentsInChildren<BuffWindowItem>();

        if(BuffList != null)
        {
            foreach(BuffWindowItem Window in BuffList)
            {
                Window.Refresh();
            }
        }
    }

    /// <summary>
    /// Runs until the window is destroyed, since Unity stops a MonoBehaviour's coroutines along
    /// with it; the first refresh happens immediately inside Start, before the first wait.
    /// </summary>
    IEnumerator RefreshCoroutine()
    {
        while(true)
        {
            this.Refresh();

            yield return new WaitForSeconds(1.0f);
        }
    }

    public void OnAugurOpenChange()
    {
        this.Init();
    }

    /// <summary>
    /// Does nothing while UIBattleEnd.Ins existed at the last Init; otherwise opens the shop and
    /// then closes this window.
    /// </summary>
    public void OnOpenShopClick()
    {
        if(!m_ShopJumpEnable) 
        {
            return;
        }
        
        ShopController.OpenCommonShop(CommonShopType.BindYuanBao, null, null);
        OnCloseClick();
    }
}
