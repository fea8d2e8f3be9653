/*
 * Reusable count picker. SetData shows the window, keeps the callback and the maximum, and starts
 * at 1. The add, reduce, max and min buttons move currCount within 1 and mMaxCount and redraw the
 * label. OK passes the count to the callback and hides the window, while close hides it without
 * calling back.
 */
using UnityEngine;
using System;
/// <summary>
/// 选中使用、出售物品数量窗口
/// </summary>
public class SelectItemUseCountWindow : MonoBehaviour
{
	private bool isInit;
	public UILabel countlabel;
	private int mMaxCount;
	private Action<int> mAction;
	private int currCount = 1;
	public void SetData(Action<int> action, int maxCount)
	{
		this.gameObject.SetActive(true);
		mAction = action;
		mMaxCount = maxCount;
		isInit = true;
		currCount = 1;
		ShowCount();
	}
	public void AddBtnClickCount()
	{
        if (currCount < mMaxCount)
		{
			currCount++;
			ShowCount();
		}
	}
	public void ReduceBtnClickCount()
	{
        if (currCount > 1)
		{
			currCount--;
			ShowCount();
		}
	}
	public void MaxBtnClickCount()
	{
        if (currCount != mMaxCount)
		{
			currCount = mMaxCount;
			ShowCount();
		}
	}
	public void MinBtnClickCount()
	{
		if(currCount != 1)
		{
			currCount = 1;
			ShowCount();
		}
	}
	private void ShowCount()
	{
		countlabel.text = currCount.ToString();
	}
	public void OkBtnClick()
	{
		mAction(currCount);
		this.gameObject.SetActive(false);
	}
	public void CloseBtnClick()
	{
		this.gameObject.SetActive(false);
	}
}
