/*
 * Fills the melee rank prize panel from the player's melee data: a slider for the current score as
 * a fraction of the maximum rank score, one prize item per configured score threshold, slider
 * markers placed in proportion to the thresholds, and three hint labels. Init runs on Start and
 * again each time the melee state-changed static event fires. Awake subscribes and OnDestroy
 * unsubscribes, so the handler does not outlive the object.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.Table;

public class MeleeRankPrizeController : MonoBehaviour {
    [SerializeField]
    UnequalSpacingArranger mArrangeHelper;
    [SerializeField]
    UISlider mSlider;
    [SerializeField]
    UILabel mSliderText;
    [SerializeField]
    MeleeRankPrizeItem[] mPrizeList;
    [SerializeField]
    UILabel mDesc1;
    [SerializeField]
    UILabel mDesc2;
    [SerializeField]
    UILabel mDesc3;

    void Awake() {
        Melee.sDelMeleeStateChanged += Init;
    }

    void OnDestroy() {
        Melee.sDelMeleeStateChanged -= Init;
    }

    void Start() {
        Init();       
    }

    void Init() {
        Melee melee = GameManager.PlayerDataPool.MeleeGeneric;
        if (melee == null || melee.CurTabMelee == null)
            return;
        int maxScore = melee.MaxRankScore;
        if (maxScore <= 0)
            return;
        // The float cast avoids integer division: a score of 300 with a max of 1200 gives a slider
        // value of 0.25 instead of 0.
        mSlider.value = melee.Score / (float)maxScore;
        mSliderText.text = melee.Score.ToString();

        // prize list
        for (int i = 0; i < mPrizeList.Length; ++i) {
            // Slots beyond the table's threshold count get -1, which MeleeRankPrizeItem.Init
            // treats as a reason to hide the slot.
            int val = -1;
            if (i < melee.CurTabMelee.getScoreRankCount())
                val = melee.CurTabMelee.GetScoreRankbyIndex(i);
            mPrizeList[i].Init(i, val);
        }

        // slider marks
        List<int> valueList = new List<int>();
        for( int i = 0; i < melee.CurTabMelee.getScoreRankCount(); ++i)
            valueList.Add(melee.CurTabMelee.GetScoreRankbyIndex(i));
        mArrangeHelper.Align(valueList);

        // hint
        mDesc1.text = StrDictionary.GetDicByID(6587, melee.CurTabMelee.ScoreFirstWin);
        mDesc2.text = StrDictionary.GetDicByID(6588, melee.CurTabMelee.ScoreWin);
        mDesc3.text = StrDictionary.GetDicByID(6589, melee.CurTabMelee.ScoreLose);
    }

    public void OnCloseClicked() {
        UIManager.CloseUI(UIInfo.MeleeRankPrizeRoot, false);
    }
}
