/*
 * Checks before a purchase whether the player can pay from bound or regular yuanbao, then runs the
 * purchase callback, asks for confirmation, shows a shortfall box or jumps to the recharge page.
 * ShowTips is the static entry point. It stores the callback in _del and the shortfall in _supply,
 * which the message-box instance opened through UIManager reads later in Start and
 * OnBuyConfirmClick. OnOpen hands the openShop flag to that instance through the static instance
 * field, which Awake sets. OnRechargeConfirmClick hides one of several open windows, opens the
 * recharge page and passes a restore action for when it closes, while GetTipString and
 * GetTitleString build the confirmation text for each RechargeTipType.
 */
using UnityEngine;
using System;
using Games.GlobeDefine;
using Games;
using Games.Table;


public class RechargeTipContorller : MonoBehaviour
{
    public UILabel m_ContentLabel;
    public UILabel m_BtnLab;

    /// <summary>
    /// Static so that the message-box instance and the OK delegates can reach it. Each ShowTips
    /// call replaces it, and the OK delegates read it when clicked, so they run whichever callback
    /// was stored last.
    /// </summary>
    private static System.Action _del;
    /// <summary>
    /// Shortfall of bound yuanbao against the cost, set only when bound yuanbao is short and reset
    /// to 0 on every ShowTips call.
    /// </summary>
    private static long _supply;
    /// <summary>
    /// Whether confirming the shortfall box may open the recharge page. OnOpen sets it from
    /// ShowTips's openShop argument, and it is false until then.
    /// </summary>
    private bool mOpenShop;

    /// <summary>
    /// Returns without calling del when there is no player data. The bound path (onlyUseYuanbao
    /// false) honours showConfirmOnEnough, while the yuanbao-only path ignores it and always builds
    /// a tip when funds suffice.
    /// </summary>
    public static void ShowTips(RechargeTipType type, int id, int totalcost, bool onlyUseYuanbao, System.Action del, bool showConfirmOnEnough = true, bool openShop = true)
    {
        PlayerData playerData = GameManager.PlayerDataPool; if (playerData == null) { return; }
        _supply = 0;
        _del = del;

        long bindYuanBao = playerData.GetBindYuanBao();
        long yuanBaob = playerData.GetYuanBao();

        
        if (!onlyUseYuanbao)
        {
            // Bound yuanbao alone must cover the whole cost; regular yuanbao is not added in.
            if (bindYuanBao >= totalcost)
            {
                if (showConfirmOnEnough)
                {
                    string tipString = GetTipString(type, id, onlyUseYuanbao, totalcost);
                    // An empty tip means this type has no confirmation text or its table row was
                    // missing, so the purchase runs at once.
                    if (tipString == string.Empty)
                    {
                        if (_del != null)
                        {
                            _del();
                        }
                    }
                    else
                    {
                        string titleString = GetTitleString(type, id, onlyUseYuanbao, totalcost);
                        // Cancel passes null, so declining leaves _del uncalled.
                        MessageBoxController.OpenOKCancel(tipString, titleString, delegate()
                        {
                            if (_del != null)
                            {
                                _del();
                            }
                        }, null);
                    }                    
                }
                else
                {
                    if (_del != null)
                    {
                        _del();
                    }
                }
            }
            else
            {
                // Example: a cost of 100 with 30 bound yuanbao gives _supply 70, which the box
                // then shows in its labels.
                _supply = totalcost - bindYuanBao;

                // With recharge tips switched off, the purchase callback still runs even though
                // bound yuanbao is short.
                if (playerData.ShowRechargeTips)
                {
                    // openShop travels as the UI parameter and reaches mOpenShop through OnOpen
                    // once the box has loaded.
                    UIManager.ShowUI(UIInfo.RechargeTipMessageBox, OnOpen, openShop);
                }
                else
                {
                    if (_del != null)
                    {
                        _del();
                    }
                }
            }
        }
        else
        {
            // Only regular yuanbao counts on this path.
            if (yuanBaob >= totalcost)
            {
                string tipString = GetTipString(type, id, onlyUseYuanbao, totalcost);
                if (tipString == string.Empty)
                {
                    if (_del != null)
                    {
                        _del();
                    }
                }
                else
                {
                    string titleString = GetTitleString(type, id, onlyUseYuanbao, totalcost);

                    MessageBoxController.OpenOKCancel(tipString, titleString, delegate()
                    {
                        if (_del != null)
                        {
                            _del();
                        }
                    }, null);
                }                
            }
            else
            {
                // Short funds here go straight to the recharge page; _del stays stored but is not
                // called.
                OnRechargeConfirmClick();
            }
        }
    }

    /// <summary>
    /// Only a successful open with a bool parameter updates the flag. Any other parameter, or a
    /// missing instance, leaves mOpenShop as it was.
    /// </summary>
    static void OnOpen(bool bSuccess, object param)
    {
        if (bSuccess)
        {
            if (instance != null)
            {
                if (param is bool)
                {
                    instance.mOpenShop = (bool)param;
                }
            }
        }
    }

    /// <summary>
    /// Reads the static _supply, so ShowTips must set it before this box starts. Item 29 is the
    /// same id GetTipString uses for the yuanbao-only currency name.
    /// </summary>
    void Start()
    {
        m_ContentLabel.text = StrDictionary.GetClientDictionaryString("#{6959}", _supply);
        m_BtnLab.text = Games.Utils.GetPriceStr(29, (int)_supply);
    }

    void Awake()
    {
        instance = this;
    }
    void OnDestroy()
    {
        instance = null;
    }

    /// <summary>
    /// Called both from ShowTips when yuanbao-only funds are short and from the box's confirm
    /// button.
    /// </summary>
    public static void OnRechargeConfirmClick()
    {
        // Holds a single restore action. Each matching check below overwrites it, so if several
        // windows are open, only the last one matched in this order comes back when the recharge
        // page closes. It stays null when none of them is open.
        System.Action<object> onCloseAct = null;
        Games.Utils.CenterNotice(5346, false);

        if (EmojShopController.Instance() != null
            && EmojShopController.Instance().gameObject.activeInHierarchy)
        {
            onCloseAct = delegate(object obj)
            {
                if (EmojShopController.Instance() != null)
                {
                    EmojShopController.Instance().gameObject.SetActive(true);
                }
            };
            EmojShopController.Instance().gameObject.SetActive(false);
        }

        if (IntimacyBuyController.Instance != null
            && IntimacyBuyController.Instance.gameObject.activeInHierarchy)
        {
            onCloseAct = delegate(object obj)
            {
                if (IntimacyBuyController.Instance != null)
                {
                    IntimacyBuyController.Instance.gameObject.SetActive(true);
                }
            };
            IntimacyBuyController.Instance.gameObject.SetActive(false);
        }

        // This window is toggled through IsShow rather than through its GameObject.
        if (QuartzStrengthenWindow.Instance != null
            && QuartzStrengthenWindow.Instance.IsShow)
        {
            onCloseAct = delegate(object obj)
            {
                if (QuartzStrengthenWindow.Instance != null)
                {
                    QuartzStrengthenWindow.Instance.IsShow = true;
                }
            };
            QuartzStrengthenWindow.Instance.IsShow = false;
        }

        if (LuckyGiftController.Instance() != null
            && LuckyGiftController.Instance().gameObject.activeInHierarchy)
        {
            onCloseAct = delegate(object obj)
            {
                if (LuckyGiftController.Instance() != null)
                {
                    LuckyGiftController.Instance().gameObject.SetActive(true);
                }
            };
            LuckyGiftController.Instance().gameObject.SetActive(false);
        }

        if (ScreenShootController.Instance() != null
           && ScreenShootController.Instance().gameObject.activeInHierarchy)
        {
            onCloseAct = delegate(object obj)
            {
                if (ScreenShootController.Instance() != null)
                {
                    ScreenShootController.Instance().gameObject.SetActive(true);
                }
            };
            ScreenShootController.Instance().gameObject.SetActive(false);
        }

        if (AppearanceShopWindow.m_Instance != null
           && AppearanceShopWindow.m_Instance.gameObject.activeInHierarchy)
        {
            if (ShopController.Instance != null)
            {
                // Stores the current shop page in RecoverPage on ShopController.
                ShopController.Instance.RecoverPage = ShopController.CurPage;
            }

            // Kept in a local that the closing delegate captures, so the gift panel reopens in the
            // mode it had. None means it was closed and stays closed.
            UIExchangeGift.EShowType eExchangShowType = UIExchangeGift.EShowType.None;
            if (UIExchangeGift.Instance() != null
                && UIExchangeGift.Instance().CurShowType != UIExchangeGift.EShowType.None)
            {
                eExchangShowType = UIExchangeGift.Instance().CurShowType;
                //切换到none表示关闭
                UIExchangeGift.Instance().SwithShowType(UIExchangeGift.EShowType.None);
            }

            onCloseAct = delegate(object obj)
            {
                if (AppearanceShopWindow.m_Instance != null)
                {
                    AppearanceShopWindow.m_Instance.gameObject.SetActive(true);
                }
                //恢复元宝不足时框架的打开状态
                if (UIExchangeGift.Instance() != null)
                {
                    UIExchangeGift.Instance().SwithShowType(eExchangShowType);
                }
            };
            AppearanceShopWindow.m_Instance.gameObject.SetActive(false);
        }

        // Receives the restore action, or null when no window was hidden.
        ShopController.OpenRechargePage(onCloseAct);
    }

    /// <summary>
    /// Returns the confirmation text, or an empty string, which makes ShowTips skip the dialog and
    /// run the callback directly. The currency name comes from item 29 for yuanbao-only costs and
    /// from item 644 otherwise, and it is empty if the row is missing.
    /// </summary>
    static string GetTipString(RechargeTipType type, int id, bool onlyUseYuanbao, int cost)
    {
        string id2Currency = string.Empty;

        if (onlyUseYuanbao)
        {
            Tab_Item data = TableManager.GetItemByID(29, 0);
            if (data != null)
            {
                id2Currency = data.Name;
            }
        }
        else
        {
            Tab_Item data = TableManager.GetItemByID(644, 0);
            if (data != null)
            {
                id2Currency = data.Name;
            }            
        }
        
        // Types whose table row is not found break out of the switch and end at the empty result
        // below.
        switch (type)
        {
            case RechargeTipType.CardSkin:
                {
                    Tab_CardSkinData data = TableManager.GetCardSkinDataByID(id, 0);
                    if (data != null)
                    {
                        return StrDictionary.GetClientDictionaryString("#{6994}", cost, id2Currency, data.Name);
                    }
                }
                break;

            case RechargeTipType.HeroSkin:
                {
                    Tab_HeroSkinData data = TableManager.GetHeroSkinDataByID(id, 0);
                    if (data != null)
                    {
                        return StrDictionary.GetClientDictionaryString("#{6994}", cost, id2Currency, data.Name);
                    }
                }
                break;

            case RechargeTipType.EmojShop:
                {
                    return StrDictionary.GetClientDictionaryString("#{7005}", cost, id2Currency);
                }

            case RechargeTipType.CreateGuild:
                {
                    return StrDictionary.GetClientDictionaryString("#{6995}", cost, id2Currency);
                }

            case RechargeTipType.ChangeGuildName:
                {
                    return StrDictionary.GetClientDictionaryString("#{6996}", cost, id2Currency);
                }

            case RechargeTipType.ChangePlayerName:
                {
                    return StrDictionary.GetClientDictionaryString("#{6997}", cost, id2Currency);
                }

            case RechargeTipType.RefreshShop:
                {
                    return StrDictionary.GetClientDictionaryString("#{7014}", cost, id2Currency);
                }

            case RechargeTipType.DailySignActivity:
                {
                    // Shows the remaining supplement sign-ins and the configured count per
                    // purchase instead of a currency name.
                    int lefttimes = GameManager.PlayerDataPool.DailySignActivity.LeftSupplementSignTime();
                    int numsofsinglebuy = Games.GlobeDefine.GlobeVar._GameConfig.m_DailySupplementSignTime;
                    return StrDictionary.GetClientDictionaryString("#{7209}", cost, lefttimes, numsofsinglebuy);
                }
            case RechargeTipType.HangPiece:
                {
                    Tab_HangPiece data = TableManager.GetHangPieceByID(id, 0);
                    if (data != null)
                    {
                        return StrDictionary.GetClientDictionaryString("#{8132}", cost, id2Currency, data.Name);
                    }
                }
                break;
            case RechargeTipType.GetStamina:
                {
                    Tab_DailyStaminaGet data = TableManager.GetDailyStaminaGetByID(id, 0);
                    if (data != null)
                    {
                        return StrDictionary.GetClientDictionaryString("#{8379}", cost, id2Currency, data.Stamina);
                    }
                }
                break;
            case RechargeTipType.OpenAwakenMatCS:
                {
                    // Always empty, so this purchase never gets a confirmation dialog.
                    return string.Empty;
                }
            case RechargeTipType.ScreenShootPSItem:
                {
                    Tab_ScreenShoot data = TableManager.GetScreenShootByID(id, 0);
                    if (data != null)
                    {
                        return StrDictionary.GetClientDictionaryString("#{9321}", cost, id2Currency, data.Name);
                    }
                }
                break;
            case RechargeTipType.StaminaExpStoreLvUp:
                {
                    return StrDictionary.GetClientDictionaryString("#{9372}", cost, id2Currency);
                }
            case RechargeTipType.TalismanBuySkin:
                {
                    Tab_TalismanSkin data = TableManager.GetTalismanSkinByID(id, 0);
                    if (data != null)
                    {
                        // This text takes the skin name but no currency name.
                        return StrDictionary.GetClientDictionaryString("#{9666}", cost, data.Name);
                    }
                }
                break;
            case RechargeTipType.ExchangeGift:
                {
                    //兑换还不需要id
                    return StrDictionary.GetClientDictionaryString("#{10900}", cost, id2Currency);
                }
            case RechargeTipType.CardThemeDayHire:
                {
                    Tab_CardThemeHire data = TableManager.GetCardThemeHireByID(id, 0);
                    if (data != null)
                    {
                        // Passes the hire row's BattleTimes with the cost; no currency name is
                        // used.
                        return StrDictionary.GetClientDictionaryString("#{11333}", cost, data.BattleTimes);
                    }
                }
                break;

            default:
                {
                    // Any type not listed, Intimacy among them, treats id as an item id. The
                    // format string depends on which currency pays.
                    Tab_Item data = TableManager.GetItemByID(id, 0);
                    if (onlyUseYuanbao)
                    {
                        if (data != null)
                        {
                            return StrDictionary.GetClientDictionaryString("#{10452}", cost, id2Currency, data.Name);
                        }
                    }
                    else
                    {
                        if (data != null)
                        {
                            return StrDictionary.GetClientDictionaryString("#{6994}", cost, id2Currency, data.Name);
                        }
                    }
                }
                break;
        }

        return string.Empty;
    }

    /// <summary>
    /// Only Intimacy gets a title; every other type returns an empty string.
    /// </summary>
    static string GetTitleString(RechargeTipType type, int id, bool onlyUseYuanbao, int cost)
    {
        switch (type)
        {
            case RechargeTipType.Intimacy:
                {
                    return StrDictionary.GetDicByID(8358);
                }
        }

        return string.Empty;
    }

    /// <summary>
    /// Compares the shortfall, which was computed from bound yuanbao, with the regular yuanbao
    /// balance. Example: _supply 70 with 50 yuanbao and mOpenShop true opens the recharge page;
    /// with 80 yuanbao, or with mOpenShop false, the purchase callback runs instead. The box closes
    /// in both cases.
    /// </summary>
    public void OnBuyConfirmClick()
    {
        if (_supply > GameManager.PlayerDataPool.GetYuanBao()
            && mOpenShop)
        {
            OnRechargeConfirmClick();
        }
        else
        {
            if (_del != null)
            {
                _del();
            }
        }
        
        UIManager.CloseUI(UIInfo.RechargeTipMessageBox);
    }

    /// <summary>
    /// Closes without calling _del, so the purchase does not go ahead.
    /// </summary>
    public void OnBuyCancelClick()
    {
        UIManager.CloseUI(UIInfo.RechargeTipMessageBox);
    }

    /// <summary>
    /// Set in Awake and cleared in OnDestroy. While no box exists it is null, and OnOpen then
    /// changes nothing.
    /// </summary>
    public static RechargeTipContorller instance = null;
}
