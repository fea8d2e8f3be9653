/*
 * Each time it is enabled, fills an icon and a description with the enhanced award of the row at
 * mQuestID; if the row is missing, both keep their current content.
 */
using UnityEngine;
using Games.Table;
using Games;
using Games.GlobeDefine;
using Games.Item;

public class TrainingQuestPrize : MonoBehaviour
{
    [SerializeField]
    [Header("任务id")]
    private int mQuestID = 0;
    [SerializeField]
    private UISprite mIcon;
    [SerializeField]
    private UILabel mDesc;

    void OnEnable()
    {
        Tab_TrainingQuest tab = TableManager.GetTrainingQuestByID(mQuestID, 0);
        if (tab == null)
        {
            return;
        }

        AssetManager.SetAtlas(mIcon, tab.EnhancedAwardAtlas);
        mIcon.spriteName = tab.EnhancedAwardIcon;
        mDesc.text = tab.EnhancedAwardDesc;
    }
}
