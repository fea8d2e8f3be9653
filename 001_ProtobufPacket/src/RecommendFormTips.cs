/*
 * Each time the object is enabled, fills a row of card slots from the recommend-form table row
 * whose ID was last passed to Setup. Setup must therefore run before the object is enabled for the
 * new ID to be used. Slots past the row's card count are cleared with -1, and the count of
 * successful inits picks the 3-card or 5-card background.
 */
using UnityEngine;
using Games.Table;

public class RecommendFormTips : MonoBehaviour {

    [SerializeField]
    int mRecommandID;
    [SerializeField]
    CardBagItemLogic[] mCardList;
    [SerializeField]
    UIGrid mCardGrid;
    [SerializeField]
    UITweener mTweener;
    [SerializeField]
    GameObject mBG5;
    [SerializeField]
    GameObject mBG3;

    public void Setup(int recommendID)
    {
        mRecommandID = recommendID;
    }

    void OnEnable()
    {
        Tab_RecommendForm recommand = TableManager.GetRecommendFormByID(mRecommandID, 0);
        if (recommand == null)
        {
            return;
        }

        int nCount = 0;
        for (int i = 0; i < mCardList.Length; i++)
        {
            if (i < recommand.getCardIDCount())
            {
                if (mCardList[i].InitRecommand(recommand.GetCardIDbyIndex(i)))
                    ++nCount;
            }
            else
            {
                mCardList[i].InitRecommand(-1);
            }
        }

        // Only inits that returned true are counted, so 4 filled cards give nCount 4, which shows
        // mBG5 and hides mBG3.
        mBG3.SetActive(nCount <= 3);
        mBG5.SetActive(nCount > 3);

        mCardGrid.Reposition();
    }

    public void OnClickToggle()
    {
        mTweener.Toggle();
    }
}
