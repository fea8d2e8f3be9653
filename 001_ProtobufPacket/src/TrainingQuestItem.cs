/*
 * Draws one training quest node from the table row at mQuestID and the player's quest state: name,
 * icon, red point, achieved mark, tips, star award, current marker and tint. SetData reruns on
 * enable and on each quest update from PlayerData. A node whose quest has status 1 asks the
 * controller to scroll to it, and a click opens the quest in the controller's detail window. A
 * context-menu helper wires child references by child name in the editor.
 */
using System;
using ProtobufPacket;
using UnityEngine;
using Games.Role;
using Games.Item;
using Games.Mission;
using Games.GlobeDefine;
using Games;
using Games.Table;

using Object = UnityEngine.Object;

public class TrainingQuestItem : MonoBehaviour
{
    [SerializeField]
    [Header("任务id")]
    private int mQuestID = 0;
    [SerializeField]
    public UILabel mName;
    [SerializeField]
    public GameObject mStatus;
    [SerializeField]
    public GameObject mRedPoint;
    [SerializeField]
    public UISprite mIcon;
    [SerializeField]
    public UISprite mBg1;
    [SerializeField]
    public UISprite mBg2;
    [SerializeField]
    public UISprite mBg;
    [SerializeField]
    public GameObject mTips;
    [SerializeField]
    public GameObject mEffect;
    [SerializeField]
    public GameObject mNow;
    [SerializeField]
    public GameObject mStarAward;

    private Tab_TrainingQuest mTab = null;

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

    void UpdateQuest(_Quest quest)
    {
        SetData();
    }

    private void SetData()
    {
        Tab_TrainingQuest tab = TableManager.GetTrainingQuestByID(mQuestID, 0);
        if (tab == null)
        {
            return;
        }
        mTab = tab;

        // mTab is already stored at this point, so clicks still open the detail window when player
        // data is missing.
        if (GameManager.PlayerDataPool == null)
        {
            return;
        }

        _Quest quest = GameManager.PlayerDataPool.GetTrainingQuest(mQuestID);
        // mRedPoint, mName, mStatus and mIcon are used without null checks and must be assigned.
        // The red point shows on status 2; the achieved mark shows on status 2 or 3.
        mRedPoint.SetActive(quest == null ? false : (quest.status == 2 ? true : false));
        mName.text = tab.ShortName;
        mStatus.SetActive(quest == null ? false : (quest.status == 2 || quest.status == 3)); 
        AssetManager.SetAtlas(mIcon, tab.QuestAtlas);
        mIcon.spriteName = tab.QuestIcon;

        if (mTips != null)
        {
            // Tips and the star award show for every state except status 3, including when the
            // player has no quest.
            if (quest == null)
            {
                mTips.SetActive(true);
            }else if (quest.status != 3)
            {
                mTips.SetActive(true);
            }else
            {
                mTips.SetActive(false);
            }
        }

        if(mStarAward != null)
        {
            if(quest == null)
            {
                mStarAward.SetActive(true);
            }
            else if(quest != null &&　quest.status != 3)
            {
                mStarAward.SetActive(true);
            }
            else
            {
                mStarAward.SetActive(false);
            }
        }

        if(mEffect != null)
        {
            mEffect.SetActive(false);
        }
        if (mNow != null)
        {
            mNow.SetActive(quest != null && quest.status == 1);
        }
        
        // Every node with status 1 requests the scroll on each refresh, so when several nodes
        // qualify, the last one to refresh sets the target.
        if (quest != null && 
            quest.status == 1 &&
            TrainingQuestController.Instance() != null)
        {
            TrainingQuestController.Instance().OnNotifyGoingQuest(this.gameObject);
        }

        // With no quest or status 0, the icon and both backgrounds take this color; any other
        // state uses white. The backgrounds are tinted only when both are assigned.
        if(quest == null || ( quest != null && quest.status == 0))
        {
            mIcon.color = new Color(0.0f, 1.0f, 1.0f, 1.0f);//CG
            if (mBg1 != null && mBg2 != null)
            {
                mBg1.color = new Color(0.0f, 1.0f, 1.0f, 1.0f);
                mBg2.color = new Color(0.0f, 1.0f, 1.0f, 1.0f);
            }
        }
        else
        {
            mIcon.color = Color.white;
            if (mBg1 != null && mBg2 != null)
            {
                mBg1.color = Color.white;
                mBg2.color = Color.white;
            }
        }
    }

    public void OnClick()
    {
        if(mTab == null ||
            TrainingQuestController.Instance() == null)
        {
            return;
        }
        TrainingQuestController.Instance().OnSelectQuest(mTab);
        if (MissionController.Instance != null)
        {
            MissionController.Instance.UpdateTutorialItemClick();
        }
    }

    [ContextMenu("Refresh Children Obj")]
    void RefreshChildrenObj()
    {
        // Editor helper run on a parent node: it wires each direct child node. RefreshObj expects
        // children named Name, Achieve, RedPoint, Icon, Bg1 and Bg2 and fails if any of them is
        // missing.
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform child = transform.GetChild(i);
            TrainingQuestItem comp = child.gameObject.GetComponent<TrainingQuestItem>();
            if (comp != null)
            {
                comp.RefreshObj();
            }
        }
    }

    void RefreshObj()
    {
        mName = transform.Find("Name").gameObject.GetComponent<UILabel>();
        mStatus = transform.Find("Achieve").gameObject;
        mRedPoint = transform.Find("RedPoint").gameObject;
        mIcon = transform.Find("Icon").gameObject.GetComponent<UISprite>();
        mBg1 = transform.Find("Bg1").gameObject.GetComponent<UISprite>();
        mBg2 = transform.Find("Bg2").gameObject.GetComponent<UISprite>();
    }

    public void OnAwardPvwClick()
    {
        // InitAwardItem runs only if the panel's Instance is set after ShowUI.
        UIManager.ShowUI(UIInfo.CardStarAwardInfoRoot);
        if (CardStarAwardInfoRoot.Instance != null)
        {
            CardStarAwardInfoRoot.Instance.InitAwardItem();
        }
    }
}
