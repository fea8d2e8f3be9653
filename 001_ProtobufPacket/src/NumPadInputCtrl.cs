/*
 * Holds a purchase count, changed by plus and minus buttons or the digital keyboard, and reports
 * every change to the callback given in Init. Buttons and keyboard input keep it at 1 or more; a
 * negative maximum means no upper bound.
 */
using Games;
using UnityEngine;

public class NumPadInputCtrl : MonoBehaviour
{
    [SerializeField]
    UILabel mNum;

    public int CurCnt
    {
        get { return mCurCnt; }
    }
    int mCurCnt;
    int mMaxCnt;

    public delegate void OnNumChanged(int cur);
    OnNumChanged mOnNumChanged;

    public void Init(int curCnt, int maxCnt, OnNumChanged onNumChanged)
    {
        mCurCnt = curCnt;
        mMaxCnt = maxCnt;
        mOnNumChanged = onNumChanged;

        RefreshNum(mCurCnt);
    }

    public void OnClickIncr()
    {
        mCurCnt++;
        // The cap applies only when mMaxCnt is zero or more.
        if(mMaxCnt >= 0 && mCurCnt > mMaxCnt)
        {
            mCurCnt = mMaxCnt;
        }
        RefreshNum(mCurCnt);
    }

    public void OnClickDecr()
    {
        mCurCnt--;
        if (mCurCnt < 1)
        {
            mCurCnt = 1;
        }
        RefreshNum(mCurCnt);
    }

    public void OnClickNumPad()
    {
        int leftCount = mMaxCnt;
        if (leftCount == -1)
        {
            // An unlimited maximum is passed to the keyboard as 999.
            leftCount = 999;
        }

        DigitalKeyboard.Show(
            leftCount, DigitalKeyboard.KeyboardPosPointEnum.ENUM_RIGHT, OnNumMod, Vector3.zero, mNum, 0);
    }

    void OnNumMod(int num)
    {
        if (num <= 0)
        {
            num = 1;
        }
        else if(mMaxCnt >= 0 && num > mMaxCnt)
        {
            num = mMaxCnt;
        }
        RefreshNum(num);
    }

    void RefreshNum(int num)
    {
        // All paths end here, so CurCnt, the label and the callback stay in step.
        mCurCnt = num;
        mNum.text = mCurCnt.ToString();

        if(null != mOnNumChanged)
        {
            mOnNumChanged(mCurCnt);
        }
    }
}
