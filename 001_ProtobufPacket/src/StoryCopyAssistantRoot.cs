/*
 * Lets the player choose how many times to run the story assistant, shows the stamina that costs,
 * and starts or ends the run. The times label is the working state: OnEnable and the plus and
 * minus buttons write a count into it through UpdateTips, and UpdateBtn and OnClickBegin parse it
 * back. When idle, UpdateBtn saves that count as a preference and rebuilds the cost tip; while a
 * run is active it swaps in the end button. Starting sends a request packet, but routes it through
 * a stamina warning window first when the warning is on and stamina is short.
 */
using UnityEngine;
using System;
using Games.GlobeDefine;
using ProtobufPacket;
using Games.Table;

public class StoryCopyAssistantRoot : MonoBehaviour
{
    public enum StoryCopyAssistantSelectType
    {
        SelectType_distance,
        SelectType_money,
        SelectType_exp,
        SelectType_drop,
    };

    StoryLevelData storyLevelData;

    public TabController PageController;
    public UILabel Tip;
    public UILabel AssistantTimes;
    public GameObject BeginNode;
    public GameObject EndBtn;
    public UILabel BaoZi;

    public int maxTimes = 20;

    public UISprite m_TutorialStrategyBg;
    public UISprite m_TutorialIcon;

    public GameObject m_FriendsHelpBtn;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so it refers to the live window or null.
    /// </summary>
    public static StoryCopyAssistantRoot Ins;

    void OnDestroy()
    {
        PlayerData.delegateCommonPackItemChanged -= this.UpdateItem;

        Ins = null;
    }

    // Use this for initialization
    void Awake()
    {

        CopySceneAssistantRoot.AssistantType = COPY_SCENE_ASSISTANT_TYPE.CSAT_STORY;

        Ins = this;

        // Removed again in OnDestroy, so the item label follows pack changes without a handler
        // left on a destroyed window.
        PlayerData.delegateCommonPackItemChanged += this.UpdateItem;

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StoryCopySceneAssistantManager == null)
        {
            return;
        }
    }

    void OnEnable()
    {
       
        Refresh();

        // Clamps the saved count to the held amount of item 796, then to maxTimes, then up to at
        // least 1. Example: saved 30, held 12, maxTimes 20 gives 12; held 0 gives 0, which is
        // raised to 1.
        int times = PlayerPreferenceData.GetStoryCopyAssistantTimes();

        if (times > this.GetSuBaoziNum())
        {
            times = this.GetSuBaoziNum();
        }

        if (times > maxTimes)
        {
            times = maxTimes;
        }

        if (times <= 0)
        {
            times = 1;
        }

        UpdateTips(times);
    }

    public void UpdateItem()
    {
        BaoZi.text = GetSuBaoziNum().ToString();
    }

    public int GetSuBaoziNum()
    {
        int num = 0;
        if (GameManager.PlayerDataPool.CommonPack != null)
        {
            // A missing pack or no items of that id yields 0.
            num = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(796);
        }

        return num;
    }

    public void Refresh()
    {
        storyLevelData = GameManager.PlayerDataPool.m_StoryLevelData;

        // Without level data the method stops, leaving the tab, item label and buttons as they
        // were.
        if (null == storyLevelData)
        {
            return;
        }

        this.PageController.delTabChanged = OnPageTabChanged;
        
        // Restores the tab from the saved story select type; OnPageTabChanged writes the selection
        // back when the player switches tabs.
        this.PageController.ChangeTab(GameManager.PlayerDataPool.StoryCopySceneAssistantManager.GetSelectType(true));
        UpdateItem();

        UpdateBtn();
    }

    public void UpdateTips(int times)
    {
        // Written first because UpdateBtn parses this label to price and save the count.
        AssistantTimes.text = times.ToString();

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StoryCopySceneAssistantManager == null)
        {
            return;
        }

        this.UpdateBtn();

        this.UpdateAssistantintTimes();
    }

    public void UpdateBtn()
    {
        EndBtn.SetActive(StoryCopyAssistantManager.IsAssistanting());
        // The begin controls always show the opposite of the end button.
        BeginNode.SetActive(!EndBtn.activeSelf);

        if (StoryCopyAssistantManager.IsAssistanting())
        {
            Tip.text = StrDictionary.GetDicByID(7112);
        }
        else
        {
            int times = 0;
            // Only a parsable count is saved and priced; otherwise the tip keeps its previous
            // text.
            if (Int32.TryParse(AssistantTimes.text, out times))
            {
                UpdateTimesInfo(times);
            }
        }

        UpdateFriendsHelp();
    }

    public void UpdateAssistantintTimes()
    {
        int totalTimes = 0;

        int curTimes = 0;

        if ( GameManager.PlayerDataPool != null &&
            GameManager.PlayerDataPool.StoryCopySceneAssistantManager != null &&
            GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo != null)
        {
            curTimes = GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantInfo.curAssistantTimes;
            totalTimes = GameManager.PlayerDataPool.StoryCopySceneAssistantManager.AssistantTimes;
        }
    }

    /// <summary>
    /// Returns 999 when the level data, its sub-table row or the copy-scene rule is missing.
    /// Otherwise the multiplier is ceil(full spirit / minimum spirit gain) + 1, or 1 when the
    /// minimum gain is not positive.
    /// </summary>
    private int GetNeedSta(int times)
    {
        if (storyLevelData == null)
        {
            return 999;
        }

        if (storyLevelData.TabLevelSub == null)
        {
            return 999;
        }

        Tab_CopySceneRule rule = TableManager.GetCopySceneRuleByID(storyLevelData.TabLevelSub.CopySceneRuleId, 0);
        if (rule == null)
        {
            return 999;
        }

        int multiple = 1;
        if (storyLevelData.TabLevelSub.SpiritGainMin > 0)
        {
            // Multiplying by 1f forces float division. Example: full spirit 100, minimum gain 30
            // gives ceil(3.33) = 4, plus 1 = 5; with rule stamina 6 and 3 runs the result is 5 * 6
            // * 3 = 90.
            multiple = (int)Math.Ceiling(GlobeVar._GameConfig.m_nStoryLevelFullSpirit * 1f / storyLevelData.TabLevelSub.SpiritGainMin) + 1;
        }

        int needPerStamina = rule.Stamina;

        return multiple * needPerStamina * times;
    }

    public void UpdateTimesInfo(int times)
    {
        // Saving here makes this count the starting value the next time OnEnable runs.
        PlayerPreferenceData.SetStoryCopyAssistantTimes(times);

        Tip.text = StrDictionary.GetString(7119, new object[] { GetNeedSta(times) });
    }

    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.StoryCopyAssistantRoot);
    }

    public void HideWindow(GameObject go)
    {
        if (null == go)
        {
            return;
        }
        go.SetActive(!go.activeSelf);
    }

    public void OnPageTabChanged(TabButton tab)
    {
        // The tab index is stored as the story select type and later sent with the start request.
        int selectType = this.PageController.GetTabButtonIndex(tab);

        GameManager.PlayerDataPool.StoryCopySceneAssistantManager.SetSelectType(true, selectType);
    }

    public void OnClickBegin()
    {

        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StoryCopySceneAssistantManager == null)
        {
            return;
        }

        int times = 0;
        if (Int32.TryParse(AssistantTimes.text, out times))
        {
            CG_STORY_COPY_ASSISTANT_PAK pak = new CG_STORY_COPY_ASSISTANT_PAK();
            pak.data.AssistantType = COPY_SCENE_ASSISTANT_TYPE.CSAT_STORY;
            pak.data.assistantTimes = times;
            pak.data.selectType = GameManager.PlayerDataPool.StoryCopySceneAssistantManager.GetSelectType(true);

            // When the warning is on and the cost exceeds current stamina, sending is handed to
            // the tip window, which calls pak.SendPacket on OK and closes this window itself.
            if (GameManager.PlayerDataPool.StoryCopyAssistantStaminaNeedTip &&
                GetNeedSta(times) > GameManager.PlayerDataPool.BaseAttr.Stamina)
            {
                StoryCopyAssistantStaminaTipRoot.Show(pak.SendPacket);
            }
            else
            {
                // Asking for more runs than the held amount of item 796 opens the friends-help
                // window, if its button would be shown, and the request is still sent.
                if (times > GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(796))
                {
                    OnFriendsHelpClick();
                }

                pak.SendPacket();
                OnClickClose();
            }
        }
    }

    public static void TryEnd()
    {
        StoryCopyAssistantManager.SendEndCopySceneCopyAssistant();
    }

    public void OnClickEnd()
    {
        TryEnd();
    }

    public void OnClickAdd()
    {
        int times = 0;

        if (Int32.TryParse(AssistantTimes.text, out times))
        {
            // Example with maxTimes 20: 5 becomes 6, while 20 becomes 21 and is clamped back to
            // 20.
            ++times;

            if (times < 0)
            {
                times = 1;
            }
            else if (times > maxTimes)
            {
                times = maxTimes;
            }
        }

        UpdateTips(times);

    }

    public void OnClickDec()
    {
        int times = 0;

        if (Int32.TryParse(AssistantTimes.text, out times))
        {
            // Example: 1 becomes 0 and is raised back to 1, so this button never takes the count
            // below 1.
            --times;
            if (times <= 0)
            {
                times = 1;
            }
            else if (times > maxTimes)
            {
                times = maxTimes;
            }
        }

        UpdateTips(times);
    }

    public void UpdateFriendsHelp()
    {
        // OnFriendsHelpClick repeats this check, so the call from OnClickBegin returns early when
        // the button would be hidden.
        bool bShow = GameManager.PlayerDataPool.FriendsHelp.IsShowBtnByHelpType(_FriendsHelp.HelpType.Carrot);
        this.m_FriendsHelpBtn.SetActive(bShow);
    }

    public void OnFriendsHelpClick()
    {
        if (!GameManager.PlayerDataPool.FriendsHelp.IsShowBtnByHelpType(_FriendsHelp.HelpType.Carrot)) return;
        UIFriendsHelpScene.OpenWindow(FriendsHelpSceneType.Carrot);
    }
}
