/*
 * Shows the level fund panel, with one list row per level in the fund table. Each row is bound
 * according to whether the fund is bought and which rewards were claimed. Refresh runs on enable
 * when the fund can open: it rebuilds the row data, sorts it once a grade is bought, updates all
 * visible rows and switches between the two payment-state objects. Row binding reads the same
 * player fund data as the sort (Grade, and the claim flags in Level), and OnPay forwards the
 * purchase request to that fund object.
 */
using System.Collections.Generic;
using UnityEngine;

public class LevelFundController : MonoBehaviour
{
    /// <summary>
    /// Set while the panel is enabled and cleared on disable, so outside code sees null while the
    /// panel is hidden.
    /// </summary>
    public static LevelFundController Instance = null;

    public ListWrapController LevelAwardList;

    public GameObject m_payState1;
    public GameObject m_payState2;
     
    /// <summary>
    /// Rows are bound from this list by index. It stays empty until Refresh runs, so rows bound
    /// before then keep their previous contents.
    /// </summary>
    private List<Games.Table.Tab_LevelFund> showListData = new List<Games.Table.Tab_LevelFund>();

    private void Awake()
    {
        // The row count is fixed here from the table's entry count; Refresh only rebinds rows and
        // never changes it.
        LevelAwardList.InitList(Games.Table.TableManager.GetLevelFund().Count, OnUpdateNoneGrade, true);
    }

    private void OnEnable()
    {
        Instance = this;
        if (GameManager.PlayerDataPool.Fund == null)
        {
            return;
        }

        if (!GameManager.PlayerDataPool.Fund.CanOpen())
        {
            return;
        }

        Refresh();
    }

    private void OnDisable()
    {
        Instance = null;
    }

    public void Refresh()
    {
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool.Fund == null)
        {
            return;
        }

        InitShowData();
        // Without a bought grade, rows keep the order InitShowData built; both bought grades use
        // the claim-aware sort.
        switch (GameManager.PlayerDataPool.Fund.Grade)
        {
            case ProtobufPacket.CHARGE_FUND_GRADE.FUND_NONE:
                break;
            case ProtobufPacket.CHARGE_FUND_GRADE.LESS_LV20:
                showListData.Sort(SortShowData);
                break;
            case ProtobufPacket.CHARGE_FUND_GRADE.GE_LV20:
                showListData.Sort(SortShowData);
                break;
        }
        LevelAwardList.UpdateAllItem();


        m_payState1.SetActive(GameManager.PlayerDataPool.Fund.Grade == ProtobufPacket.CHARGE_FUND_GRADE.FUND_NONE);
        m_payState2.SetActive(GameManager.PlayerDataPool.Fund.Grade != ProtobufPacket.CHARGE_FUND_GRADE.FUND_NONE);
    }

    
    private void InitShowData()
    {
        showListData.Clear();
        // 每个等级取配表第一项为展示项
        foreach (var tabLvFund in Games.Table.TableManager.GetLevelFund())
        {
            if (tabLvFund.Value.Count > 0)
            {
                // Entries with an empty list add no row, so showListData can be shorter than the
                // row count; OnUpdateNoneGrade skips the extra rows.
                showListData.Add(tabLvFund.Value[0]);
            }
        }

    }
    /// <summary>
    /// Orders rows as follows: null entries last; entries whose Id has a slot in Fund.Level before
    /// those without; unclaimed before claimed; ties broken by ascending Id. For example, with
    /// Level = [true, false, false] and Ids 0, 1, 2 and 5, the order is 1, 2, 0, 5.
    /// </summary>
    private int SortShowData(Games.Table.Tab_LevelFund x, Games.Table.Tab_LevelFund y)
    {

        if (x == null)
        {
            if (y == null)
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }
        else
        {
            if (y == null)
            {
                return -1;
            }
        }

        // Without fund or claim data, only the Id order applies.
        if (GameManager.PlayerDataPool.Fund != null && GameManager.PlayerDataPool.Fund.Level != null)
        {
            if (x.Id < 0 || x.Id >= GameManager.PlayerDataPool.Fund.Level.Count)
            {//x无领取记录
                if (y.Id < 0 || y.Id >= GameManager.PlayerDataPool.Fund.Level.Count)
                {//y无领取记录
                    return ComparsionLevelFund(x, y);
                }
                else
                {
                    return 1;
                }
            }

            if (y.Id < 0 || y.Id >= GameManager.PlayerDataPool.Fund.Level.Count)
            {//y无领取记录
                return -1;
            }

            if (GameManager.PlayerDataPool.Fund.Level[x.Id])
            {//x已经领取
                if (GameManager.PlayerDataPool.Fund.Level[y.Id])
                {//y已经领取
                    return ComparsionLevelFund(x, y);
                }
                else
                {//y未领取
                    return 1;
                }
            }
            else
            {//x未领取
                if (GameManager.PlayerDataPool.Fund.Level[y.Id])
                {//y已领取
                    return -1;
                }
                else
                {//y未领取
                    return ComparsionLevelFund(x, y);
                }
            }
        }
        else
        {
            return ComparsionLevelFund(x, y);
        }
    }

    private int ComparsionLevelFund(Games.Table.Tab_LevelFund x, Games.Table.Tab_LevelFund y)
    {
        // Sorts by ascending Id; for example, Ids 3 and 7 give -4, so 3 comes first.
        return x.Id - y.Id;
    }

    private void OnUpdateNoneGrade(GameObject item, int index)
    {
        // Rows past the end of showListData, or any missing player fund data, leave the row's
        // previous contents in place.
        if (item == null || GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.Fund == null || index < 0 || index >= showListData.Count)
        {
            return;
        }

        LevelFundItem levelFundItem = item.GetComponent<LevelFundItem>();

        if (levelFundItem != null)
        {
            switch (GameManager.PlayerDataPool.Fund.Grade)
            {
                case ProtobufPacket.CHARGE_FUND_GRADE.FUND_NONE:
                    if (LoginData.user != null)
                    {
                        // Without a bought grade, the row's look depends on whether the account
                        // level reaches the configured LevelFundByLevel threshold; rows are left
                        // unset when LoginData.user is null.
                        if (LoginData.user.level >= Games.GlobeDefine.GlobeVar._GameConfig.LevelFundByLevel)
                        {//等级大于等于20级
                            levelFundItem.SetNoneState_Low(showListData[index]);
                        }
                        else
                        {//等级小于20级
                            levelFundItem.SetNoneState_High(showListData[index]);
                        }
                    }
                    break;
                case ProtobufPacket.CHARGE_FUND_GRADE.GE_LV20:
                    {
                        Games.Table.Tab_LevelFund fund = showListData[index];
                        if (fund == null)
                        {
                            return;
                        }

                        if (GameManager.PlayerDataPool.Fund.Level == null)
                        {
                            return;
                        }

                        // A fund Id outside the claim list leaves the row unbound, since there is
                        // no claim flag to show.
                        if (fund.Id >= 0 && fund.Id < GameManager.PlayerDataPool.Fund.Level.Count)
                        {
                            levelFundItem.SetGE_LV20(showListData[index], GameManager.PlayerDataPool.Fund.Level[fund.Id]);
                        }
                    }
                    break;
                case ProtobufPacket.CHARGE_FUND_GRADE.LESS_LV20:
                    {
                        Games.Table.Tab_LevelFund fund = showListData[index];
                        if (fund == null)
                        {
                            return;
                        }

                        if (GameManager.PlayerDataPool.Fund.Level == null)
                        {
                            return;
                        }

                        if (fund.Id >= 0 && fund.Id < GameManager.PlayerDataPool.Fund.Level.Count)
                        {
                            levelFundItem.SetLESS_LV20(showListData[index], GameManager.PlayerDataPool.Fund.Level[fund.Id]);
                        }
                    }
                    break;
            }
        }
    }

    public void OnPay()
    {
        if (GameManager.PlayerDataPool.Fund != null)
        {
            GameManager.PlayerDataPool.Fund.SendPay();
        }
    }

    public void Close()
    {
        this.gameObject.SetActive(false);
    }

}
