/*
 * Shows the craft cards from the craft card table as entry rows under a grid and opens the quest
 * window for a clicked card. OnEnable registers the static Ins, refreshes the rows and shows step
 * 1 of the craft card tutorial group. Bottom clicks then advance the tutorial from step 1 to 2 and
 * from 2 to 3. A card click moves it from 3 to 4, and a bottom click at step 4 ends it.
 */
using System.Collections.Generic;
using UnityEngine;

public class CraftCardList : MonoBehaviour
{

    // 列表
    public UIGrid listRoot;

    [Header("卡牌简介界面")]
    public CraftCardQuestWindowSimple questWindow;
    
    public static CraftCardList Ins;
    public UIWidget _tutorialCom;//教程widget


    List<CraftCardEntryItem> entries = new List<CraftCardEntryItem>();

    void OnEnable()
    {
        Ins = this;
        Refresh();
        UpdateTutorial();
		PlayerPreferenceData.CraftCardFirstOpen = false;
    }

    void OnDisable()
    {
        Ins = null;
    }

    public void Refresh()
    {
        // Reuses the entry components already placed under listRoot and hides them before filling
        // them in table order; table rows beyond the entry count are not shown.
        listRoot.GetComponentsInChildren(entries);
        foreach (var item in entries)
        {
            item.gameObject.SetActive(false);
        }

        int pos = 0;
        foreach (var item in Games.Table.TableManager.GetCraftCard())
        {
            foreach (var it in item.Value)
            {
                if (pos >= entries.Count)
                {
                    break;
                }
                entries[pos].gameObject.SetActive(true);
                entries[pos].Refresh(it.Id);
                // Every filled entry sends its click to OnClickCardImpl, which opens the quest
                // window for that row and may advance the tutorial.
                entries[pos].onClick = OnClickCardImpl;
                pos++;
            }
        }
        listRoot.repositionNow = true;
    }

    void OnClickCardImpl(Games.Table.Tab_CraftCard tab)
    {
        questWindow.gameObject.SetActive(true);
        questWindow.Refresh(tab.Id);

        OnClickCardImplUpdateTutorial();
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.CraftCardList);
    }

    public void UpdateTutorial()
    {
        TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.CraftCard, 1);
    }

    //更新教程  防止后序更改需求
    public void   UpdateTutorialOnTutorialBottomClick()
    {
        if(TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.CraftCard, 1))
        {
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.CraftCard, 2);  
        }
        else if(TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.CraftCard, 2))
        {
            // Step 3 is anchored to _tutorialCom and uses its width and height.
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.CraftCard, 3,_tutorialCom.gameObject,_tutorialCom.width,_tutorialCom.height);
        }
        else if(TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.CraftCard, 4))
        {
            TutorialRoot.TutorialOver();  
        }
    }

    public void   OnClickCardImplUpdateTutorial()
    {
        if (TutorialRoot.IsGroupStep(Games.GlobeDefine.TutorialGroup.CraftCard, 3))
        {
            TutorialRoot.ShowTutorial(Games.GlobeDefine.TutorialGroup.CraftCard, 4);
        }
    }

    public void RefreshQuest()
    {
        // Only a quest window that is currently open gets refreshed.
        if (questWindow.gameObject.activeSelf)
        {
            questWindow.Refresh();
        }
    }
}
