/*
 * Shows or hides mRoutine according to whether the player's quest at mQuestID is open, refreshing
 * on enable and on each quest update from PlayerData.
 */
using UnityEngine;
using Games.Table;
using Games;
using ProtobufPacket;

public class TrainingQuestRoutine : MonoBehaviour
{
    [SerializeField]
    [Header("后续开启的任务id")]
    private int mQuestID = 0;
    [SerializeField]
    private GameObject mRoutine;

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

    void SetData()
    {
        if (mRoutine == null)
        {
            return;
        }

        // Hidden when player data is missing.
        mRoutine.SetActive((GameManager.PlayerDataPool == null) ? false : GameManager.PlayerDataPool.IsQuestOpen(mQuestID));
    }

    [ContextMenu("Refresh Children Obj")]
    void RefreshChildrenObj()
    {
        for (int i = 0; i < transform.childCount; i++)
        {
            Transform child = transform.GetChild(i);
            TrainingQuestRoutine comp = child.gameObject.GetComponent<TrainingQuestRoutine>();
            if (comp != null)
            {
                comp.RefreshObj();
            }
        }
    }

    void RefreshObj()
    {
        if (transform.childCount == 0)
        {
            return;
        }

        // The editor helper takes the first child as mRoutine; with no children, the field is left
        // as it was.
        mRoutine = transform.GetChild(0).gameObject;
    }
}
