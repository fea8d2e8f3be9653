/*
 * A popup listing a MapNPC's handlers as buttons. Setup binds item slot i to handler i, shows a
 * slot only for a non-null handler that can show on the map, and then repositions the grid. A
 * click reads the item's stored handler index, checks IsCanEnter for that index (with tips), and
 * calls DoEnter. A tutorial hook shows step 3 of the StarCopyScene group when it is pending, and
 * clicking any item advances it to step 4.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;

public class MapNpcSelector : UIControllerBase<MapNpcSelector>
{
    [SerializeField]
    private MapNpcSelectorItem[] mItems;

    [SerializeField]
    private UIGrid mGrid;

    public void Setup(MapNPC npc)
    {
        mTargetNpc = npc;

        if (mTargetNpc == null || mTargetNpc.Handlers == null)
        {
            return;
        }

        // Slots past the handler count are hidden, and handlers past the slot count never get a
        // button.
        for (int i = 0; i < mItems.Length; i++)
        {
            bool showItem = false;
            if (i < mTargetNpc.Handlers.Length)
            {
                MapNpcHandler handler = mTargetNpc.Handlers[i];
                if (handler != null  && handler.IsCanShowOnMap())
                {
                    showItem = true;
                }
            }
            mItems[i].gameObject.SetActive(showItem);
            if (showItem)
            {
                mItems[i].Setup(i, mTargetNpc.Handlers[i]);
            }
        }
        mGrid.Reposition();
    }

    private MapNPC mTargetNpc;

    public void OnClickBtn(GameObject btn)
    {
        if (btn == null || mTargetNpc == null || mTargetNpc.Handlers == null)
        {
            return;
        }

        MapNpcSelectorItem item = btn.GetComponent<MapNpcSelectorItem>();
        if (item == null)
        {
            return;
        }

        // An index of -1 means the item was never set up; the tutorial still advances even if
        // entry is refused.
        if (item.HandlerIndex != -1 && mTargetNpc.IsCanEnter(item.HandlerIndex))
        {
            mTargetNpc.DoEnter(item.HandlerIndex);
        }

        OnClickUpdateTutorial();
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.MapNpcSelector, false);
    }


    void Awake()
    {
        // Registers the instance that MapNPC.DoEnter's UI callback looks up through Instance().
        SetInstance(this);
    }
    #region Tutorial
    public UIWidget _tutorialWidget;

    void Start()
    {
        StartCoroutine(UpdateTutorial());
    }

    IEnumerator UpdateTutorial()
    {
        // Waits one frame before checking and showing the tutorial.
        yield return null;
        if (StarFuBenRootController.m_TutorialGroupOnTweenOver == TutorialGroup.StarCopyScene
            && StarFuBenRootController.m_TutorialStepOnTweenOver == 3)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.StarCopyScene, 3, _tutorialWidget.gameObject,_tutorialWidget.width,_tutorialWidget.height, null, false);
        }
    }

    public void OnClickUpdateTutorial()
    {
        if (StarFuBenRootController.m_TutorialGroupOnTweenOver == TutorialGroup.StarCopyScene
            && StarFuBenRootController.m_TutorialStepOnTweenOver == 3)
        {
            StarFuBenRootController.m_TutorialGroupOnTweenOver = TutorialGroup.StarCopyScene;
            StarFuBenRootController.m_TutorialStepOnTweenOver = 4;
            TutorialRoot.TutorialOver();
        }
    }
    #endregion

}
