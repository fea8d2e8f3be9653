/*
 * One training category entry in the controller's grid: it shows a progress bar, a red point and a
 * locked or unlocked tint for quest type mQuestType, and opens that type's page when clicked. A
 * refresh runs on enable and on each quest update from PlayerData, in this order: red point, then
 * the controller's UpdateSlider, then the tint. Unlocking is checked through a function-unlock id
 * per type. Clicking an unlocked entry clears that type's stored red-point flag and then hands the
 * click to the controller, whose grid sort also reads mDispPri.
 */
using UnityEngine;
using Games;
using Games.GlobeDefine;
using Games.Item;
using Games.Mission;
using Games.Role;
using Games.Table;

public class TrainingQuestSelect : MonoBehaviour
{
    [SerializeField]
    public UISlider mSlider;
    [SerializeField]
    public UISprite mSliderBg;
    [SerializeField]
    public UISprite mSliderFg;
    [SerializeField]
    public UILabel mProgress;
    [SerializeField]
    public UITexture mBg;
    [SerializeField]
    public GameObject mRedPoint;
    [SerializeField]
    [Header("任务类型")]
    public int mQuestType;
    /// <summary>
    /// Lower values sort earlier; the controller subtracts 1000 for types that still have
    /// unfinished quests.
    /// </summary>
    [SerializeField]
    public int mDispPri = 0;

    void OnEnable()
    {
        SetData();
        // Paired with the _Del setter in OnDisable; change both together.
        PlayerData.DelOnUpdateTrainingQuest_Add = UpdateQuest;
    }

    void OnDisable()
    {
        PlayerData.DelOnUpdateTrainingQuest_Del = UpdateQuest;
    }

    void UpdateQuest(ProtobufPacket._Quest quest)
    {
        SetData();
    }

    private void SetData()
    {
        UpdateRed();
        if (mSlider != null &&
            TrainingQuestController.Instance() != null)
        {
            TrainingQuestController.Instance().UpdateSlider(this);
        }
        UpdateState();
    }

    void UpdateRed()
    {
        if (GameManager.PlayerDataPool != null)
        {
            // The red point is on when the type has a claimable award or its stored open flag is
            // still set; types outside 1 to 6 keep it off. mRedPoint must be assigned whenever
            // player data exists.
            mRedPoint.SetActive(false);
            if (mQuestType == 1)
            {
                if (GameManager.PlayerDataPool.HasTrainingFirstQuestAward()
                   || PlayerPreferenceData.bOpenTrainingFirstQuestRed)
                {
                    mRedPoint.SetActive(true);
                }
                else
                {
                    mRedPoint.SetActive(false);
                }
            }
            else if (mQuestType == 2)
            {
                if (GameManager.PlayerDataPool.HasTrainingSecondQuestAward()
                    || PlayerPreferenceData.bOpenTrainingSecondQuestRed)
                {
                    mRedPoint.SetActive(true);
                }
                else
                {
                    mRedPoint.SetActive(false);
                }
            }
            else if (mQuestType == 3)
            {
                if (GameManager.PlayerDataPool.HasTrainingThirdQuestAward()
                     || PlayerPreferenceData.bOpenTrainingThirdQuestRed)
                {
                    mRedPoint.SetActive(true);
                }
                else
                {
                    mRedPoint.SetActive(false);
                }
            }
            else if (mQuestType == 4)
            {
                if (GameManager.PlayerDataPool.HasTrainingFourthQuestAward()
                     || PlayerPreferenceData.bOpenTrainingFourthQuestRed)
                {
                    mRedPoint.SetActive(true);
                }
                else
                {
                    mRedPoint.SetActive(false);
                }
            }
            else if (mQuestType == 5)
            {
                if (GameManager.PlayerDataPool.HasTrainingFifthQuestAward()
                     || PlayerPreferenceData.bOpenTrainingFifthQuestRed)
                {
                    mRedPoint.SetActive(true);
                }
                else
                {
                    mRedPoint.SetActive(false);
                }
            }
            else if (mQuestType == 6)
            {
                if (GameManager.PlayerDataPool.HasTrainingSixthQuestAward()
                     || PlayerPreferenceData.bOpenTrainingSixthQuestRed)
                {
                    mRedPoint.SetActive(true);
                }
                else
                {
                    mRedPoint.SetActive(false);
                }
            }
        }

        // MissionController's training tab red point is updated after every call, even when player
        // data is missing.
        if (MissionController.Instance != null)
        {
            MissionController.Instance.UpdateTrainingTabRed();
        }
    }

    public bool IsUnLock(int nQuestType)
    {
        int funcId = GetFunctionUnlockId(nQuestType);
        // Types without a mapped id (outside 1 to 6) always count as locked.
        if (funcId == 0)
        {
            return false;
        }
        return TutorialManager.IsFunctionUnlock(funcId);
    }

    public void UpdateState()
    {
        // All five widgets must be assigned; an entry missing any of them keeps its current
        // colors.
        if (mSlider == null ||
            mProgress == null ||
            mBg == null ||
            mSliderBg == null ||
            mSliderFg == null)
        {
            return;
        }

        if (IsUnLock(mQuestType))
        {
            mBg.color = Color.white;
            mSliderBg.color = Color.white;
            mSliderFg.color = Color.white;
        }
        else
        {
            // Locked entries use the same tint as quest nodes with no quest or status 0.
            mBg.color = new Color(0.0f, 1.0f, 1.0f, 1.0f);//CG
            mSliderBg.color = new Color(0.0f, 1.0f, 1.0f, 1.0f);//CG
            mSliderFg.color = new Color(0.0f, 1.0f, 1.0f, 1.0f);//CG
        }
    }

    public void OnClick()
    {
        if (TrainingQuestController.Instance() != null)
        {
            UpdateState();
            // A click on a locked entry only shows a notice with the required level from the
            // unlock table, skipped when ReqLevel is -1, and never opens the page.
            if (!IsUnLock(mQuestType))
            {
                int funcId = GetFunctionUnlockId(mQuestType);
                if (funcId == 0)
                {
                    return;
                }
                Tab_FunctionUnlock funcTable = TableManager.GetFunctionUnlockByID(funcId,0);
                if(funcTable != null && funcTable.ReqLevel != -1)
                {
                    string content = StrDictionary.GetClientDictionaryString("#{10024}", funcTable.ReqLevel);
                    Games.Utils.CenterNotice(content);
                }
                return;
            }

            // After the stored flag is cleared, the red point stays on only while an award is
            // pending; type 1 also updates the tutorial.
            if (mQuestType == 1)
            {
                PlayerPreferenceData.bOpenTrainingFirstQuestRed = false;
                UpdateTutorial();
            }
            else if(mQuestType == 2)
            {
                PlayerPreferenceData.bOpenTrainingSecondQuestRed = false;
            }
            else if (mQuestType == 3)
            {
                PlayerPreferenceData.bOpenTrainingThirdQuestRed = false;
            }
            else if (mQuestType == 4)
            {
                PlayerPreferenceData.bOpenTrainingFourthQuestRed = false;
            }
            else if (mQuestType == 5)
            {
                PlayerPreferenceData.bOpenTrainingFifthQuestRed = false;
            }
            else if (mQuestType == 6)
            {
                PlayerPreferenceData.bOpenTrainingSixthQuestRed = false;
            }
            UpdateRed();
            // Opens or closes the page through the controller, which ignores the click while an
            // animation or tween is running.
            OnItemClick();
        }
    }

    public void OnItemClick()
    {
        if (TrainingQuestController.Instance() != null)
        {
            TrainingQuestController.Instance().OnItemClick(this);
        }
    }

    /// <summary>
    /// Returns 0 for unknown types, which IsUnLock treats as locked and which makes OnClick return
    /// early.
    /// </summary>
    public int GetFunctionUnlockId(int nQuestType)
    {
        if(nQuestType == 1)
        {
            return 102; //训练营祝福系解锁阶段（id=1）：修炼营l任务页
        }
        else if (nQuestType == 2)
        {
            return 112; //训练营武学系解锁阶段（id=2）：修炼营l任务页
        }
        else if (nQuestType == 3)
        {
            return 113; //训练营灵脉系解锁阶段（id=3）：修炼营l任务页
        }
        else if (nQuestType == 4)
        {
            return 114; //训练营战士系解锁阶段（id=4）：修炼营l任务页
        }
        else if(nQuestType == 5)
        {
            return 153; //训练营第五章解锁阶段（id=28）：修炼营l任务页
        }else if(nQuestType == 6)
        {
            return 154; //训练营第六章解锁阶段（id=29）：修炼营l任务页
        }
        return 0;
    }

    public void UpdateTutorial()
    {
        if(MissionController.Instance != null)
        {
            MissionController.Instance.UpdateTutorialItemClick();
        }
    }
}
