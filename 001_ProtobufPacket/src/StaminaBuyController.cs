/*
 * Stamina purchase panel plus a static entry point for buying stamina without the panel. The price
 * grows linearly with purchases already made: StaminaBuyTimes × m_nStaminaBuyParam1 +
 * m_nStaminaBuyParam2. It is computed the same way in three places from the player data pool and
 * game config. Both purchase paths check the per-day limit and then go through
 * RechargeTipContorller with the cost in Yuanbao. The confirm callback sends CG_STAMINA_BUY_PAK.
 */
using UnityEngine;
using Games;
using Games.Events;
using Games.UI;
using Games.GlobeDefine;

using EventType = Games.Events.EventType;
public class StaminaBuyController : MonoBehaviour
{
    /// <summary>
    /// Set in OnEnable and cleared in OnDisable, so Instance() returns null whenever the panel is
    /// hidden.
    /// </summary>
    private static StaminaBuyController m_Instance = null;

    /// <summary>
    /// 体力值引用
    /// </summary>
    public UILabel m_StaminaValueLabel;
    public UILabel m_StaminaCostLabel;

    public static StaminaBuyController Instance()
    {
        return m_Instance; 
    }

    void OnEnable()
    {
        m_Instance = this;

        // Labels are refreshed on every show, so the price matches the purchase count at that
        // moment.
        UpdateStaminaBuyInfo();
    }

    void OnDisable()
    {
        m_Instance = null;
    }

    /// <summary>
    /// 更新购买体力信息
    /// </summary>
    void UpdateStaminaBuyInfo()
    {
        //数量
        this.m_StaminaValueLabel.text = StrDictionary.GetClientDictionaryString("#{5380}",
                GlobeVar._GameConfig.m_nStaminaBuyValue);

        //实际花费元宝数量
        int nCost = GameManager.PlayerDataPool.StaminaBuyTimes * GlobeVar._GameConfig.m_nStaminaBuyParam1 +
                    GlobeVar._GameConfig.m_nStaminaBuyParam2;
        // Worked example: with Param1 = 10, Param2 = 20 and 3 purchases already made, the cost is
        // 3 × 10 + 20 = 50.
        this.m_StaminaCostLabel.text = Utils.GetPriceStr(644, nCost);
    }

    /// <summary>
    /// 购买体力值点击回调
    /// </summary>
    public void OnClickBuyStaminaBtn()
    {
        //实际花费元宝数量
        int nCost = GameManager.PlayerDataPool.StaminaBuyTimes * GlobeVar._GameConfig.m_nStaminaBuyParam1 +
                    GlobeVar._GameConfig.m_nStaminaBuyParam2;

        // Reaching or passing m_nStaminaBuyTimesPerday shows notice 5375 and closes the panel
        // without sending anything.
        if (GameManager.PlayerDataPool.StaminaBuyTimes >=
            GlobeVar._GameConfig.m_nStaminaBuyTimesPerday)
        {
            Utils.CenterNotice(5375);
            this.OnClose();
            return;
        }


        // The packet is sent only from the confirm callback. Nothing here increments
        // StaminaBuyTimes, so the next price depends on player data updated elsewhere.
        RechargeTipContorller.ShowTips(RechargeTipType.Stamina, (int)SpecialItemID.Yuanbao,
                                        nCost, false,
                                        new System.Action(
                                            delegate()
                                            {
                                                CG_STAMINA_BUY_PAK pak = new CG_STAMINA_BUY_PAK();
                                                pak.SendPacket();
                                                // The panel closes after the request is sent.
                                                this.OnClose();
                                                return;
                                            }
                                        ), true, true);
    }


    /// <summary>
    /// 购买体力
    /// </summary>
    public static void BuyStamina()
    {
        //实际花费元宝数量
        int nCost = GameManager.PlayerDataPool.StaminaBuyTimes * GlobeVar._GameConfig.m_nStaminaBuyParam1 +
                    GlobeVar._GameConfig.m_nStaminaBuyParam2;

        // First asks for confirmation with a message showing the cost and the stamina amount.
        string strViewContent = StrDictionary.GetClientDictionaryString("#{9551}",
                                                                         nCost,
                                                                         GlobeVar._GameConfig.m_nStaminaBuyValue);

        MessageBoxController.OpenOKCancel(strViewContent, "",
                                           new MessageBoxController.OnOKClick(
                                                delegate()
                                                {
                                                    //检查购买次数上限
                                                    if (GameManager.PlayerDataPool.StaminaBuyTimes >=
                                                        GlobeVar._GameConfig.m_nStaminaBuyTimesPerday)
                                                    {
                                                        // The limit is checked when OK is pressed, not when
                                                        // the box opens. nCost is captured before the box
                                                        // opens, so the price shown and the price passed to
                                                        // the tip stay the same.
                                                        Utils.CenterNotice(5375);
                                                        return;
                                                    }

                                                    RechargeTipContorller.ShowTips(RechargeTipType.Stamina, (int)SpecialItemID.Yuanbao,
                                                                                    nCost, false,
                                                                                    new System.Action(
                                                                                        delegate()
                                                                                        {
                                                                                            CG_STAMINA_BUY_PAK pak = new CG_STAMINA_BUY_PAK();
                                                                                            // No panel is involved on this path, so nothing is
                                                                                            // closed after sending.
                                                                                            pak.SendPacket();
                                                                                            
                                                                                            return;
                                                                                        }
                                                                                    ), true, true);

                                                    
                                                    return;
                                                }
                                            )
                                           );
    }

    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.StaminaRoot);
    }
}
