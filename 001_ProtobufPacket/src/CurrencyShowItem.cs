/*
 * Shows one currency or item count with its icon on a UI widget and keeps the number current.
 * OnEnable maps the configured CurrencyType to an item id and calls InitByType. InitByType drops
 * any earlier subscription through RemoveDel, sets the icon and runs UpdateInfo. UpdateInfo reads
 * the amount from player data for the current type, subscribes itself once to the matching change
 * delegate (guarded by _isInit), and writes the label and tip settings. Init lets callers switch
 * the widget to another item at run time, and the OnClick handlers send button presses to shops,
 * exchange dialogs or item tips according to type.
 */
using ProtobufPacket;
using Games.GlobeDefine;
using UnityEngine;

public class CurrencyShowItem : MonoBehaviour
{
    /// <summary>
    /// True while the per-type change handler from UpdateInfo is subscribed. It stops UpdateInfo
    /// from adding the same handler again on each refresh, and tells RemoveDel there is a handler
    /// to take off.
    /// </summary>
    bool _isInit = false;

    /// <summary>
    /// Set in the inspector or by Init through Games.Utils.GetCurrencyByItemId. UpdateInfo and
    /// RemoveDel switch on this value to pick the data source and the delegate to use.
    /// </summary>
    public enum CurrencyType
    {
        Invalid = -1,
        Yuanbao = 0,
        Gold = 1,
        Stamina = 2,
        Luck = 3,
        YinYangPan = 4,
        AsyncPVPTokens = 5,
        Vigour = 6,
        AssistInCoin = 7,
        Arena = 8,
        DyeColorItem = 9,
        BindYuanbao = 10,
        CommonItem = 11,
        GuildGold = 12,
        YaoPai = 13,
        SkinTicket = 14,
        Wood = 15,
        FriendPoint = 16,
        StoryScroll = 17,
        ConsumeCard = 18, // 消费卡
        Energy = 19,
        WorldBossTicket = 20,
    };

    public UILabel Num;
    public UISprite Icon;
    /// <summary>
    /// Decides the data source, the label format and the button behaviour. Change it only through
    /// Init or before enabling, because RemoveDel reads it to find which delegate to remove.
    /// </summary>
    public CurrencyType type;
    /// <summary>
    /// Optional add button. Several types hide it on first setup, and SkinTicket shows it only when
    /// the Pandora shop config flag is on.
    /// </summary>
    public GameObject AddObj;
    /// <summary>
    /// Item id currently shown, set by InitByType and -1 until then. Pack-based types count this id
    /// in CommonPack.
    /// </summary>
    int _itemId = -1;
    /// <summary>
    /// Last amount read, returned by GetNum. InitByType resets it to 0 before each refresh.
    /// </summary>
    long _num = 0;

    [Space]
    [Header("CommonItem")]
    public int commonItemId = -1;
    /// <summary>
    /// Tip id handed to HuoBiTipNode for the CommonItem, WorldBossTicket and Wood types.
    /// </summary>
    public int tipsId = -1;
    

    /// <summary>
    /// Returns the amount cached by the last UpdateInfo or RemoveDel, not a fresh read.
    /// </summary>
    public long GetNum()
    {
        return _num;
    }

    /// <summary>
    /// Subscribes to the broadcast currency refresh, then picks the item id for the configured type
    /// and builds the display. Types with no case here (Invalid, ConsumeCard) are not set up on
    /// enable and need Init.
    /// </summary>
    void OnEnable()
    {
        UIDelegate.OnUpdateCurrency += OnCurrencyUpdate;
        switch (type)
        {
            case CurrencyType.Yuanbao:
                {
                    InitByType(29);
                }
                break;
            case CurrencyType.BindYuanbao:
                {
                    InitByType(644);
                }
                break;
            case CurrencyType.Gold:
                {
                    InitByType(28);
                }
                break;
            case CurrencyType.Stamina:
                {
                    InitByType(30);
                }
                break;
            case CurrencyType.Luck:
                {
                    InitByType(144);
                }
                break;
            case CurrencyType.YinYangPan:
                {
                    InitByType(608);
                }
                break;
            case CurrencyType.AsyncPVPTokens:
                {
                    InitByType(609);
                }
                break;
            case CurrencyType.Vigour:
                {
                    InitByType(640);
                }
                break;
            case CurrencyType.AssistInCoin:
                {
                    InitByType(617);
                }
                break;
            case CurrencyType.Arena:
                {
                    InitByType(610);
                }
                break;
            case CurrencyType.DyeColorItem:
                {
                    InitByType(645);
                }
                break;
            // CommonItem takes its id from the inspector field, so commonItemId must be set before
            // the widget is enabled.
            case CurrencyType.CommonItem:
                {// 配置取
                    InitByType(this.commonItemId);
                }
                break;
            case CurrencyType.GuildGold:
                {
                    InitByType(849);
                }
                break;
            case CurrencyType.YaoPai:
                {
                    InitByType(639);
                }
                break;
            case CurrencyType.SkinTicket:
                {
                    InitByType(139);
                }
                break;
            case CurrencyType.Wood:
                {
                    InitByType(1102);
                }
                break;
            case CurrencyType.FriendPoint:
                {
                    InitByType(1100);
                }
                break;
            case CurrencyType.StoryScroll:
                {
                    InitByType(1188);
                }
                break;
            case CurrencyType.Energy:
                {
                    InitByType(5601);
                }
                break;
            // The world boss ticket id comes from game config rather than a fixed value.
            case CurrencyType.WorldBossTicket:
                {
                    InitByType(Games.GlobeDefine.GlobeVar._GameConfig.m_nWorldBossTicketItemId);
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Only the broadcast handler is removed here. The per-type delegate added in UpdateInfo stays
    /// attached until RemoveDel runs from InitByType, Init or OnDestroy.
    /// </summary>
    void OnDisable()
    {
        UIDelegate.OnUpdateCurrency -= OnCurrencyUpdate;
    }

    /// <summary>
    /// Refreshes the amount and label for the current type. On its first run after InitByType it
    /// also subscribes itself to that type's change delegate, so later changes call it again
    /// directly. Nothing past the tip node is updated while PlayerDataPool or BaseAttr is null.
    /// </summary>
    void UpdateInfo()
    {
        // Unity's overloaded equality reports a destroyed component as null, so a late delegate
        // call on a destroyed widget stops here.
        if (null == this)
        {
            return;
        }
        // The tip node on the icon always gets the current item id, even when the switch below
        // returns early.
        var info = this.Icon.GetComponent<HuoBiTipNode>();
        if(info != null)
        {
            info.m_ItemId = _itemId;
        }
        if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.BaseAttr != null)
        {
            switch (type)
            {
                case CurrencyType.Gold:
                    {
                        // Gold subscribes to the gold coin delegate and sets its tip id only on
                        // the first run after init. Later calls just refresh the label.
                        _num = GameManager.PlayerDataPool.BaseAttr.CurGoldCoin;
                        if (!_isInit)
                        {
                            PlayerData.delegateGoldCoinChanged += UpdateInfo;
                            _isInit = true;

                            if (info != null)
                            {
                                info.m_TipID = 2;
                            }
                        }
                        Num.text = Games.GlobeDefine.ItemIconStr.GetCurrencyStringForShow(_num);
                    }
                    break;
                case CurrencyType.Yuanbao:
                    {
                        _num = GameManager.PlayerDataPool.BaseAttr.CurYuanBao;
                        if (!_isInit)
                        {
                            PlayerData.delegateYuanBaoChanged += UpdateInfo;
                            _isInit = true;

                            if (info != null)
                            {
                                info.m_TipID = 1;
                            }
                        }
                        Num.text = Games.GlobeDefine.ItemIconStr.GetCurrencyStringForShow(_num);
                    }
                    break;
                case CurrencyType.BindYuanbao:
                    {
                        _num = GameManager.PlayerDataPool.BaseAttr.BindYuanBao;
                        if (!_isInit)
                        {
                            PlayerData.delegateBindYuanBaoChanged += UpdateInfo;
                            _isInit = true;

                            if (info != null)
                            {
                                info.m_TipID = 21;
                            }
                        }
                        Num.text = Games.GlobeDefine.ItemIconStr.GetCurrencyStringForShow(_num);
                    }
                    break;
                case CurrencyType.Stamina:
                    {
                        _num = GameManager.PlayerDataPool.BaseAttr.Stamina;
                        if (!_isInit)
                        {
                            PlayerData.delegateStaminaChanged += UpdateInfo;
                            _isInit = true;

                            if (info != null)
                            {
                                info.m_TipID = 3;
                            }
                        }
                        // Stamina is shown against its cap. For example, 45 current and a maximum
                        // of 120 gives "45/120".
                        Num.text = string.Format("{0}/{1}", _num, GameManager.PlayerDataPool.GetMaxStamina());
                    }
                    break;
                case CurrencyType.AsyncPVPTokens:
                    {
                        // Pack-based types return without touching _num or subscribing while the
                        // pack is not loaded. A later matching broadcast or a re-init tries again.
                        if (GameManager.PlayerDataPool.CommonPack == null)
                        {
                            return;
                        }

                        // The amount is the count of _itemId in the common pack.
                        _num = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(_itemId);
                        if (!_isInit)
                        {
                            PlayerData.delegateCommonPackItemChanged += UpdateInfo;
                            _isInit = true;

                            if (info != null)
                            {
                                info.m_TipID = 18;
                            }

                            if (null != AddObj)
                            {
                                AddObj.SetActive(false);
                            }
                        }
                        Num.text = Games.GlobeDefine.ItemIconStr.GetCurrencyStringForShow(_num);
                    }
                    break;
                case CurrencyType.YinYangPan:
                    {
                        if (GameManager.PlayerDataPool.CommonPack == null)
                        {
                            return;
                        }

                        _num = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(_itemId);
                        if (!_isInit)
                        {
                            PlayerData.delegateCommonPackItemChanged += UpdateInfo;
                            _isInit = true;

                            if (info != null)
                            {
                                info.m_TipID = 15;
                            }
                        }
                        Num.text = Games.GlobeDefine.ItemIconStr.GetCurrencyStringForShow(_num);
                    }
                    break;
                case CurrencyType.Vigour:
                    {
                        // Vigour never subscribes or sets _isInit, so it refreshes only through
                        // OnCurrencyUpdate or a new InitByType. Its tip id is rewritten on every
                        // call.
                        _num = GameManager.PlayerDataPool.BaseAttr.Vigour;
                        if (info != null)
                        {
                            info.m_TipID = 16;
                        }

                        // The cap comes from game config, so for example 30 with a max of 100
                        // shows "30/100".
                        Num.text = string.Format("{0}/{1}", _num, GlobeVar._GameConfig.m_nVigourMaxValue);
                    }
                    break;
                case CurrencyType.AssistInCoin:
                    {
                        // AssistInCoin also has no change delegate and reads LoanGold on each
                        // call.
                        _num = GameManager.PlayerDataPool.BaseAttr.LoanGold;
                        Num.text = Games.GlobeDefine.ItemIconStr.GetCurrencyStringForShow(_num);
                        if (info != null)
                        {
                            info.m_TipID = 19;
                        }
                    }
                    break;
                case CurrencyType.Arena:
                    {
                        if (GameManager.PlayerDataPool.CommonPack == null)
                        {
                            return;
                        }

                        _num = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(_itemId);

                        if (!_isInit)
                        {
                            PlayerData.delegateCommonPackItemChanged += UpdateInfo;
                            _isInit = true;
                        }
                        Num.text = Games.GlobeDefine.ItemIconStr.GetCurrencyStringForShow(_num);

                        // Arena sets the tip id and hides the add button on every refresh, not
                        // only the first.
                        if (info != null)
                        {
                            info.m_TipID = 17;
                        }
                        if (null != AddObj)
                        {
                            AddObj.SetActive(false);
                        }
                    }
                    break;
                case CurrencyType.DyeColorItem:
                    {
                        if (GameManager.PlayerDataPool.CommonPack == null)
                        {
                            return;
                        }

                        _num = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(_itemId);
                        if (!_isInit)
                        {
                            PlayerData.delegateCommonPackItemChanged += UpdateInfo;
                            _isInit = true;
                        }
                        Num.text = Games.GlobeDefine.ItemIconStr.GetCurrencyStringForShow(_num);

                        if (info != null)
                        {
                            info.m_TipID = 20;
                        }
                    }
                    break;
                // CommonItem and WorldBossTicket share the pack lookup and use the inspector
                // tipsId.
                case CurrencyType.CommonItem:
                case CurrencyType.WorldBossTicket:
                    {
                        if (GameManager.PlayerDataPool.CommonPack == null)
                        {
                            return;
                        }
                        _num = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(_itemId);
                        if (!_isInit)
                        {
                            PlayerData.delegateCommonPackItemChanged += UpdateInfo;
                            _isInit = true;

                            if (null != AddObj)
                            {
                                // IsItemShowAdd returns false, so the add button is hidden here.
                                AddObj.SetActive(IsItemShowAdd());
                            }
                        }
                        Num.text = Games.GlobeDefine.ItemIconStr.GetCurrencyStringForShow(_num);
                        if (info != null)
                        {
                            info.m_TipID = this.tipsId;
                        }
                    }
                    break;
                case CurrencyType.GuildGold:
                    {
                        {
                            // When the guild data is not valid, the shown value is 0.
                            if (GameManager.PlayerDataPool.GuildData.Valid)
                            {
                                _num = (long)GameManager.PlayerDataPool.GuildData.GuildGold;
                            }
                            else
                            {
                                _num = 0;
                            }

                            if (!_isInit)
                            {
                                // Guild gold listens to the guild info event rather than a
                                // PlayerData delegate. OnGuildUpdate filters that event and calls
                                // back into this method.
                                Guild.sDelGuildInfoUpdated += OnGuildUpdate;
                                _isInit = true;

                                if (null != AddObj)
                                {// 目前只能在帮派中捐献
                                    AddObj.SetActive(false);
                                }
                            }
                            Num.text = Games.GlobeDefine.ItemIconStr.GetCurrencyStringForShow(_num);
                            if (info != null)
                            {
                                info.m_TipID = 22;
                            }
                        }
                    }
                    break;
                case CurrencyType.YaoPai:
                    {
                        if (GameManager.PlayerDataPool.CommonPack == null)
                        {
                            return;
                        }

                        _num = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(_itemId);
                        if (!_isInit)
                        {
                            PlayerData.delegateCommonPackItemChanged += UpdateInfo;
                            _isInit = true;

                            if (null != AddObj)
                            {// 我要获得
                                AddObj.SetActive(false);
                            }
                        }
                        Num.text = Games.GlobeDefine.ItemIconStr.GetCurrencyStringForShow(_num);
                        if (info != null)
                        {
                            info.m_TipID = 23;
                        }
                    }
                    break;
                case CurrencyType.SkinTicket:
                    {
                        // SkinTicket sets its add button from the Pandora shop config flag on
                        // every call and before the pack check, so the button is set even when the
                        // count cannot be read.
                        if (AddObj != null)
                        {
                            AddObj.SetActive(GlobeVar._GameConfig.m_IsOpenPandoraShop);
                        }

                        if (GameManager.PlayerDataPool.CommonPack == null)
                        {
                            return;
                        }

                        _num = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(_itemId);
                        if (!_isInit)
                        {
                            PlayerData.delegateCommonPackItemChanged += UpdateInfo;
                            _isInit = true;

                            if (info != null)
                            {
                                info.m_TipID = 24;
                            }
                        }
                        Num.text = Games.GlobeDefine.ItemIconStr.GetCurrencyStringForShow(_num);
                    }
                    break;
                case CurrencyType.Wood:
                    {
                        if (GameManager.PlayerDataPool.CommonPack == null)
                        {
                            return;
                        }

                        _num = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(_itemId);
                        if (!_isInit)
                        {
                            PlayerData.delegateCommonPackItemChanged += UpdateInfo;
                            _isInit = true;

                            if (info != null)
                            {
                                info.m_TipID = this.tipsId;
                            }
                        }
                        Num.text = Games.GlobeDefine.ItemIconStr.GetCurrencyStringForShow(_num);
                    }
                    break;
                case CurrencyType.FriendPoint:
                    {
                        if (GameManager.PlayerDataPool.CommonPack == null)
                        {
                            return;
                        }

                        _num = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(_itemId);
                        if (!_isInit)
                        {
                            PlayerData.delegateCommonPackItemChanged += UpdateInfo;
                            _isInit = true;

                            if (info != null)
                            {
                                info.m_TipID = 29;
                            }

                            if (null != AddObj)
                            {// 商店0预留
                                AddObj.SetActive(false);
                            }
                        }
                        Num.text = Games.GlobeDefine.ItemIconStr.GetCurrencyStringForShow(_num);
                    }
                    break;
                case CurrencyType.StoryScroll:
                    {
                        if (GameManager.PlayerDataPool.CommonPack == null)
                        {
                            return;
                        }

                        _num = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(_itemId);
                        if (!_isInit)
                        {
                            PlayerData.delegateCommonPackItemChanged += UpdateInfo;
                            _isInit = true;

                            if (info != null)
                            {
                                info.m_TipID = 32;
                            }

                            if (null != AddObj)
                            {
                                AddObj.SetActive(false);
                            }
                        }
                        Num.text = Games.GlobeDefine.ItemIconStr.GetCurrencyStringForShow(_num);
                    }
                    break;
                case CurrencyType.ConsumeCard:
                    {
                        if (GameManager.PlayerDataPool.CommonPack == null)
                        {
                            return;
                        }

                        _num = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(_itemId);
                        if (!_isInit)
                        {
                            PlayerData.delegateCommonPackItemChanged += UpdateInfo;
                            _isInit = true;

                            if (info != null)
                            {
                                // ConsumeCard gives the tip node -1 as its tip id.
                                info.m_TipID = -1;
                            }

                            if (null != AddObj)
                            {
                                AddObj.SetActive(false);
                            }
                        }
                        Num.text = Games.GlobeDefine.ItemIconStr.GetCurrencyStringForShow(_num);
                        
                    }
                    break;
                case CurrencyType.Energy:
                    {
                        // Energy comes from world boss data and is shown against the configured
                        // maximum, as Stamina is.
                        _num = GameManager.PlayerDataPool.WorldBossData.ProWorldBossData.Energy;
                        if (!_isInit)
                        {
                            PlayerData.delegateEnergyChanged += UpdateInfo;
                            _isInit = true;

                            if (info != null)
                            {
                                info.m_TipID = 35;
                            }

                            if (null != AddObj)
                            {
                                AddObj.SetActive(false);
                            }
                        }
                        Num.text = string.Format("{0}/{1}", _num, Games.GlobeDefine.GlobeVar._GameConfig.m_nWorldBossEnergyMax);
                    }
                    break;
                // Unhandled types show -1, and _isInit is cleared so no handler is kept.
                default:
                    {
                        Num.text = (-1).ToString();
                        RemoveDel();
                        _isInit = false;
                    }
                    break;
            }
        }
    }

    /// <summary>
    /// Guild event handler. The arguments are ignored, and only a GuildGold widget refreshes.
    /// </summary>
    public void OnGuildUpdate(GuildInfoSyncType usage, ulong id, GuildInfoSubSyncType subUsage)
    {
        if (this.type != CurrencyType.GuildGold)
        {
            return;
        }

        UpdateInfo();
    }

    /// <summary>
    /// Handler for the UIDelegate.OnUpdateCurrency broadcast. Each widget refreshes only when the
    /// broadcast type matches its own.
    /// </summary>
    public void OnCurrencyUpdate(CurrencyType eType)
    {
        if (eType != type)
        {
            return;
        }

        UpdateInfo();
    }

    /// <summary>
    /// 先将Type类型改掉，再掉这个接口，就是将这个组件改变为目标type
    /// </summary>
    /// <param name="itemId"></param>
    public void Init(int itemId)
    {
        // RemoveDel must run while type still holds the old value, because it uses type to choose
        // the delegate to remove. The RemoveDel inside InitByType then does nothing, since _isInit
        // is already false.
        RemoveDel();
        this.commonItemId = itemId;
        // The new type comes from the item id, so the switches in UpdateInfo and RemoveDel follow
        // the new item.
        this.type = Games.Utils.GetCurrencyByItemId(itemId);
         
        InitByType(itemId);
    }

    /// <summary>
    /// Points the widget at itemId. It drops the old subscription, clears the cached amount, sets
    /// the icon, then reads the new amount through UpdateInfo.
    /// </summary>
    void InitByType(int itemId)
    {
        if (null == this)
        {
            return;
        }

        RemoveDel();
        // Cleared so GetNum does not return the previous item's count if UpdateInfo returns early.
        _num = 0;
        _itemId = itemId;

        Games.GlobeDefine.ItemIconStr.SetItemIcon(this.Icon, this._itemId);

        UpdateInfo();
    }

    /// <summary>
    /// Takes off the per-type delegate that UpdateInfo added, chosen by the current type, and
    /// clears _isInit. It refreshes _num from the source before unsubscribing. Removing a handler
    /// that is not attached does nothing in C#.
    /// </summary>
    void RemoveDel()
    {
        if (_isInit)
        {
            // If player data is gone, no delegate is removed, but _isInit is still cleared below.
            if (GameManager.PlayerDataPool != null && GameManager.PlayerDataPool.BaseAttr != null)
            {
                switch (type)
                {
                    case CurrencyType.Gold:
                        {
                            _num = GameManager.PlayerDataPool.BaseAttr.CurGoldCoin;
                            PlayerData.delegateGoldCoinChanged -= UpdateInfo;
                        }
                        break;
                    case CurrencyType.Yuanbao:
                        {
                            _num = GameManager.PlayerDataPool.BaseAttr.CurYuanBao;
                            PlayerData.delegateYuanBaoChanged -= UpdateInfo;
                        }
                        break;
                    case CurrencyType.Stamina:
                        {
                            _num = GameManager.PlayerDataPool.BaseAttr.Stamina;
                            PlayerData.delegateStaminaChanged -= UpdateInfo;
                        }
                        break;
                    case CurrencyType.BindYuanbao:
                        {
                            _num = GameManager.PlayerDataPool.BaseAttr.BindYuanBao;
                            PlayerData.delegateBindYuanBaoChanged -= UpdateInfo;
                        }
                        break;
                    case CurrencyType.YinYangPan:
                    case CurrencyType.AsyncPVPTokens:
                    case CurrencyType.Arena:
                    case CurrencyType.DyeColorItem:
                    case CurrencyType.CommonItem:
                    case CurrencyType.YaoPai:
                    case CurrencyType.SkinTicket:
                    case CurrencyType.FriendPoint:
                    case CurrencyType.StoryScroll:
                    case CurrencyType.ConsumeCard:
                    case CurrencyType.Wood:
                    case CurrencyType.WorldBossTicket:
                        {
                            // With no pack loaded this returns before the flag is cleared, so
                            // _isInit stays true.
                            if (GameManager.PlayerDataPool.CommonPack == null)
                            {
                                return;
                            }

                            _num = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(_itemId);
                            PlayerData.delegateCommonPackItemChanged -= UpdateInfo;
                        }
                        break;
                    case CurrencyType.Energy:
                        {
                            PlayerData.delegateEnergyChanged -= UpdateInfo;
                        }
                        break;
                    case CurrencyType.GuildGold:
                        {
                            Guild.sDelGuildInfoUpdated -= OnGuildUpdate;
                        }
                        break;
                    default:
                        break;
                }
            }

            _isInit = false;
        }
    }

    /// <summary>
    /// Final cleanup, so the static PlayerData and Guild delegates stop calling this widget once it
    /// is destroyed.
    /// </summary>
    void OnDestroy()
    {
        RemoveDel();
    }

    /// <summary>
    /// Buys stamina. The purchase is skipped while a story tutorial is waiting to change
    /// environment or while player data is missing. Once today's buy count reaches the configured
    /// daily limit, a centre notice is shown instead.
    /// </summary>
    public void OnClickBuyButton()
    {
        if (StoryLevelNewUI.Ins != null && StoryLevelNewUI.Ins.IsWaitTutorialChangeEnv())
        {
            return;
        }

        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.StaminaBuyTimes >= GlobeVar._GameConfig.m_nStaminaBuyTimesPerday)
        {
            Games.Utils.CenterNotice(5375, false);
            return;
        }

        StaminaBuyController.BuyStamina();
    }

    /// <summary>
    /// 点击充值HOT图标
    /// </summary>
    public void OnClickOpenRechargePage()
    {
        // BindYuanbao opens its exchange dialog instead of the recharge page.
        if (type == CurrencyType.BindYuanbao)
        {
            OpenBindYuanbaoExchange();

            return;
        }

        ShopController.OpenRechargePage(null, null);
    }

    /// <summary>
    /// 打开黄金商店页面
    /// </summary>
    public void OnClickOpenGoldShopPage()
    {
        ShopController.OpenGoldShopPage(null, null);
    }

    /// <summary>
    /// 打开金元购买页面
    /// </summary>
    public void OnClickOpenCommonShopBindYuanbaoPage()
    {
        // Gold goes to the gold coin exchange dialog. Other types, such as SkinTicket arriving
        // through OnClickAddButton, open the bind yuanbao shop page.
        if (type == CurrencyType.Gold)
        {
            // 现在只有元宝兑换
            OpenGoldCoinExchange();

            return;
        }

        ShopController.OpenCommonShopBindYuanbaoPage(null, null);
    }

    /// <summary>
    /// 打开金币兑换界面 元宝兑换
    /// </summary>
    public void OpenGoldCoinExchange()
    {
        UIRechargeTipEx.ShowExchangeTips();
    }

    /// <summary>
    /// 绑定元宝兑换
    /// </summary>
    public void OpenBindYuanbaoExchange()
    {
        UIRechargeTipEx.ShowExchangeBindYuanbaoTips();
    }

    public void OnClickOpenCommonShopArenaPage()
    {
        ShopController.OpenCommonShop(CommonShopType.Arena, null, null);
    }

    public void OnClickOpenCommonShopFriendPointPage()
    {
        ShopController.OpenCommonShop(CommonShopType.FriendPoint, null, null);
    }

    public void OnClickSkinCard()
    {
        ShopController.OpenCommonShop(CommonShopType.AsyncPVP, null, null);
    }

    /// <summary>
    /// 打开潘多拉
    /// </summary>
    public void OnClickOpenPandora()
    {
        ShopController.OpenPandora();
    }

    public void OnClickAddGuildGold()
    {
        // 849 and 639 are the same item ids that OnEnable uses for GuildGold and YaoPai.
        ItemTipsController.Show(849, false, false);
    }

    public void OnClickAddYaoPai()
    {
        ItemTipsController.Show(639, false, false);
    }

    public void OnClickShowItemTips()
    {
        // Shows tips for commonItemId, which Init keeps in step with the shown item.
        ItemTipsController.Show(commonItemId, false, false);
    }

    public void OnClickShowEasyBuy()
    {
        UIRechargeTipEx.ShowEasyBuyItem(EEasyBuyType.GaoJiXingYao, false);
    }

    /// <summary>
    /// Routes the generic add button by type. Gold ends in the gold coin exchange, Yuanbao opens
    /// recharge, BindYuanbao opens its exchange and SkinTicket opens the bind yuanbao shop page;
    /// other types do nothing.
    /// </summary>
    public void OnClickAddButton()
    {
        switch (type)
        {
            case CurrencyType.Gold:
                OnClickOpenCommonShopBindYuanbaoPage();
                break;
            case CurrencyType.Yuanbao:
            case CurrencyType.BindYuanbao:
                OnClickOpenRechargePage();
                break;
            case CurrencyType.SkinTicket:
                 OnClickOpenCommonShopBindYuanbaoPage();
                break;
            default:
                break;
        }
    }

    public void OnClickBuyEnergy()
    {
        WorldBossController.ShowBuyEnergy();
    }

    /// <summary>
    /// 元素是否显示add
    /// </summary>
    /// <returns></returns>
    bool IsItemShowAdd()
    {
        // Always false, so the add button for CommonItem and WorldBossTicket stays hidden.
        return false;
    }
}
