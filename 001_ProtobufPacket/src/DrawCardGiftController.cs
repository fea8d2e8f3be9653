/*
 * Lists draw-card gifts whose refresh time has not yet passed, soonest first, in a paged wrap
 * view. Start and RefreshShop rebuild giftLs from DrawCardData and re-init the page controller.
 * That controller calls UpdateItem for each slot and UpdatePage for the pager. DrawCardGiftItem
 * calls RefreshShop through the static instance when a countdown runs out.
 */
using Games;
using Games.Items;
using Games.LogicObj;
using Games.Table;
using UnityEngine;
using System.Collections.Generic;
using System;

public class DrawCardGiftController : MonoBehaviour
{
    public static DrawCardGiftController instance = null;
    public List<DrawCardGiftItem> m_giftItemLs;
    private List<ProtobufPacket._JiSiGift> giftLs = new List<ProtobufPacket._JiSiGift>();

    public PageWrapController m_PageWrapController;
    public GameObject[] m_PageSelArr;
    public GameObject m_PageNode;
    public GameObject m_LeftPage;
    public GameObject m_RightPage;

    public void RefreshShop()
    {
        SetGift();
    }

    private void Start()
    {
        instance = this;
        SetGift();
    }

    private void SetGift()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.DrawCardData == null)
        {
            return;
        }

        List<ProtobufPacket._JiSiGift> giftList = GameManager.PlayerDataPool.DrawCardData.GetGiftList();
        giftLs.Clear();
        for (int i = 0; i < giftList.Count; i++)
        {
            // The strict comparison drops a gift whose refresh time equals the server time.
            if (giftList[i].RefreshTime > GameManager.ServerAnsiTime)
            {
                giftLs.Add(giftList[i]);
            }
        }

        if (giftLs.Count > 0)
        {
            giftLs.Sort(new Comparison<ProtobufPacket._JiSiGift>(giftLsComp));
        }

        InitPage();
    }

    private void InitPage()
    {
        m_PageWrapController.Init(giftLs.Count, UpdateItem, UpdatePage);
    }

    /// <summary>
    /// Hides a slot whose index lies outside giftLs or that lacks a DrawCardGiftItem.
    /// </summary>
    private void UpdateItem(GameObject item, int nIndex)
    {
        if (item == null)
        {
            return;
        }

        if (this.giftLs == null)
        {
            item.SetActive(false);
            return;
        }

        if (nIndex < 0 || nIndex >= this.giftLs.Count)
        {
            item.SetActive(false);
            return;
        }

        DrawCardGiftItem rewardItem =
            item.GetComponent<DrawCardGiftItem>();
        if (rewardItem == null)
        {
            item.SetActive(false);
            return;
        }

        item.SetActive(true);
        //设置数据
        rewardItem.SetData(this.giftLs[nIndex]);
    }

    /// <summary>
    /// nCur is 1-based. When the gift count divides evenly by the items per page, the page count is
    /// total - 1, otherwise total. Example: 8 gifts at 4 per page gives total - 1, while 9 gifts
    /// keeps total. With one page or fewer the pager is hidden. Otherwise the arrows hide on the
    /// first and last page, and only the indicator at index nCur - 1 is shown.
    /// </summary>
    private void UpdatePage(int nCur, int total)
    {
        int nTotalPage = -1;
        if (this.giftLs.Count <= 0 || m_PageWrapController.ItemPerPage <= 0)
        {
            this.m_PageNode.SetActive(false);
            return;
        }

        //取得总页数数据的时候，需要判断当前这条记录是否可以整除
        if (this.giftLs.Count % m_PageWrapController.ItemPerPage == 0)
        {
            nTotalPage = total - 1;
        }
        else
        {
            nTotalPage = total;
        }

        if (nTotalPage <= 1)
        {
            m_PageNode.SetActive(false);
            return;
        }

        m_PageNode.SetActive(true);
        m_LeftPage.SetActive(!(nCur == 1));
        m_RightPage.SetActive(!(nCur == nTotalPage));
        for (int i = 0; i < m_PageSelArr.Length; ++i)
        {
            m_PageSelArr[i].SetActive(nCur == i + 1);
        }
        this.m_PageWrapController.Refresh();
    }

    public void OnLeftPage()
    {
        m_PageWrapController.PageDown();
    }

    public void OnRightPage()
    {
        m_PageWrapController.PageUp();
    }

    /// <summary>
    /// Ascending refresh time, so the gift expiring soonest is listed first.
    /// </summary>
    private int giftLsComp(ProtobufPacket._JiSiGift a, ProtobufPacket._JiSiGift b)
    {
        return a.RefreshTime.CompareTo(b.RefreshTime);
    }
}
