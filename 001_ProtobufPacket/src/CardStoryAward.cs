/*
 * Shows a story line's first-finish reward items and sets the claim button to unfinished,
 * available or already taken. InitData hides the object for out-of-range ids or lines without a
 * reward, and returns the button state to the caller. OnGetClicked requests the reward for the
 * line that InitData last accepted.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;

public class CardStoryAward : MonoBehaviour
{
    [SerializeField]
    ItemSlot[] mItems;

    [SerializeField]
    GameObject[] mBtnStates;

    static ItemSlot.OnItemSlotClick alm;

    /// <summary>
    /// Stays -1 until InitData accepts a line, so OnGetClicked ignores clicks before then.
    /// </summary>
    int mStoryLine = -1;

    public enum BtnState : int
    {
        UNFINISHED = 0,
        AVAILABLE,
        GET,
    }

    public BtnState InitData(int lineId)
    {
        // Ids outside 0–511 hide the panel and report GET, the same result as a line whose reward
        // is already taken.
        if (lineId < 0 || lineId >= 512)
        {
            gameObject.SetActive(false);
            return BtnState.GET;
        }

        Tab_StoryLine tab = Games.Table.TableManager.GetStoryLineByID(lineId, 0);
        if (tab == null || tab.FirstFinishAward < 0)
        {
            gameObject.SetActive(false);
            return BtnState.GET;
        }
        gameObject.SetActive(true);

        mStoryLine = lineId;

        // Fills up to the smaller of the award count and the slot count; slots past that are left
        // as they were.
        for (int i = 0; i < tab.getAwardTypeCount() && i < mItems.Length; ++i)
        {
            int type = tab.GetAwardTypebyIndex(i);
            int value = tab.GetAwardValuebyIndex(i);
            if (type > 0 && value > 0)
            {
                mItems[i].gameObject.SetActive(true);
                mItems[i].Init(type, null, null, ItemSlot.OnClickOpenTips, true, value.ToString());
            }
            else
            {
                mItems[i].gameObject.SetActive(false);
            }
        }
        
        // Stays GET with the buttons untouched when there is no player data.
        BtnState ret = BtnState.GET;
        if (null != GameManager.PlayerDataPool)
        {
            StoryLineStatus status = GameManager.PlayerDataPool.m_nStoryLineStatusList[lineId];
            // Not finished gives UNFINISHED, finished but unclaimed gives AVAILABLE, and anything
            // else stays GET.
            if (status.m_nFin <= 0)
            {
                ret = BtnState.UNFINISHED;
            }
            else if (!status.m_bAwardAccepted)
            {
                ret = BtnState.AVAILABLE;
            }
            mBtnStates[0].SetActive(BtnState.UNFINISHED == ret);
            mBtnStates[1].SetActive(BtnState.AVAILABLE == ret);
            mBtnStates[2].SetActive(BtnState.GET == ret);
        }
        return ret;
    }

    public void OnGetClicked()
    {
        if (mStoryLine < 0 || mStoryLine >= 512)
        {
            return;
        }
        StoryHandler.ReqStoryAward(mStoryLine);
    }
}
