/*
 * Main panel of the stamina and experience store. Start registers the static instance, records an
 * opening event, loads tip type 0, refreshes the level, red points and remaining-use labels from
 * the player's store data, and starts the tutorial. Tips cycle in a coroutine that picks a random
 * id of the current type, skipping the last one shown, and writes it into a label slot chosen by a
 * running counter. Exchange clicks go to whichever sub-window is active, and the tutorial's five
 * steps advance through the click handlers below.
 */
using UnityEngine;
using Games;
using Games.Table;
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;

public class StaminaExpStoreController : MonoBehaviour 
{
    public static StaminaExpStoreController Ins;
    public TabController m_PageController;
    public GameObject Store;
    public UILabel[] Tip;
    public GameObject[] TipBG;
    /// <summary>
    /// Tip cycle counter. Each cycle writes into slot _count modulo the label count, so successive
    /// tips move across the labels.
    /// </summary>
    int _count = 0;
    public GameObject RedPointStamina;
    public GameObject RedPointExp; 
	public GameObject RedPointSproutingNewExp;
    public UITexture LvTexutre;
    public UILabel LvLable;
    public UILabel ExpWindowTip;
    public UILabel Exp2WindowTip;
    public GameObject Effect;
    Coroutine TipTickCoroutine;

    public float TipTime = 5;
    public float TipIntervalTime = 0.2f;
    /// <summary>
    /// Id picked last, excluded from the next pick; -1 before any pick or when nothing was left to
    /// choose.
    /// </summary>
    int _lastId = -1;
    /// <summary>
    /// Ids of the current tip type, rebuilt by RefreshStaminaExpStoreTips.
    /// </summary>
    List<int> _allIds = new List<int>();

    public UIWidget _tutorialLineWidget;
    public UIWidget _tutorialExpWidget;
    public UIWidget _tutorialWellWidget;
    public UIPanel _tutorialPanel;
    public BoxCollider _tutorialSlicedCollider;

    /// <summary>
    /// Type last loaded; -1 means none, so the first request always loads.
    /// </summary>
    private int _refreshStaminaExpStoreTipsType = -1;

	private void Start()
	{
        Ins = this;

        if (LoginData.user != null)
        {
            PlatformHelper.RecordEvent(new LitJson.JsonData()
            {
                ["name"] = "StaminaExpStoreRoot",
                ["Guid"] = (double)LoginData.user.guid,
                ["OpenTime"] = Utils.GetTimeStamp(),
            });
        }

        RefreshStaminaExpStoreTips_0();
        RefreshRedPoint();
        TryShowTutorial();
	}

    public void RefreshStaminaExpStoreTips_0()
    {
        RefreshStaminaExpStoreTips(0);
    }

    public void RefreshStaminaExpStoreTips_3()
    {
        RefreshStaminaExpStoreTips(3);
    }

    public void RefreshStaminaExpStoreTips(int type)
    {
        // Asking again for the loaded type leaves the running cycle untouched.
        if (_refreshStaminaExpStoreTipsType == type)
        {
            return;
        }

        _refreshStaminaExpStoreTipsType = type;

        _allIds.Clear();
        // The tips table groups rows in lists; ids are collected from every list whose rows match
        // the type.
        foreach (var item in TableManager.GetStaminaExpStoreTips())
        {
            foreach (var item2 in item.Value)
            {
                if (item2.Type != type)
                {
                    continue;
                }
                _allIds.Add(item2.Id);
            }
        }
        // Restarts the cycle so tips of the new type show at once.
        OnClickChangeTip();
    }

    void OnDisable()
    {
        if (Effect != null)
        {
            Effect.SetActive(false);
        }
    }
    void OnDestroy()
    {
        Ins = null;
    }


    public void PlayEffect()
    {
        Effect.SetActive(false);
        Effect.SetActive(true);
    }
    public void ShowTip(int count,int id)
    {
        // Unity's overloaded equality makes this true for a destroyed component, so calls arriving
        // after the panel is gone do nothing.
        if (this == null)
        {
            return;
        }
        // When no row exists for the id, the label keeps its current text.
        var  tab = TableManager.GetStaminaExpStoreTipsByID(id, 0);
        if (tab == null)
        {
            return;
        }

        // The modulo keeps the slot inside the array, so count 7 with 3 labels gives slot 1. The
        // range check only matters for a negative count.
        var index = count % Tip.Length;
        if (index >= 0 && index < Tip.Length)
        {
            Tip[index].text = tab.Tip;
        }
    }
    public IEnumerator TipTick()
    {
        while (true)
        {
            // Each cycle picks and shows a tip, waits TipTime seconds, asks to show id -1 in the
            // same slot, then waits TipIntervalTime. It runs until the coroutine is stopped.
            _count++;
            _lastId = GetRandomBubbleNpcId(_lastId);
            ShowTip(_count, _lastId);
            yield return new WaitForSeconds(TipTime);
            ShowTip(_count, -1);
            yield return new WaitForSeconds(TipIntervalTime);
        }

    }

    public void RefreshRedPoint()
    {
        // All three points start hidden, so an early return below leaves them hidden.
        RedPointExp.SetActive(false);
        RedPointStamina.SetActive(false);
		RedPointSproutingNewExp.SetActive(false);
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StaminaExpStore == null)
        {
            return;
        }

        var tab = TableManager.GetStaminaExpStoreLvByID(GameManager.PlayerDataPool.StaminaExpStore.lv, 0);
        if (tab == null)
        {
            return;
        }

        // A cap of -1 or below means no use limit, so the label stays empty. Otherwise it shows
        // the cap minus the amount used.
        if (tab.UseExpMax <= -1)
        {
            ExpWindowTip.text = string.Empty;
        }
        else
        {
            ExpWindowTip.text = StrDictionary.GetClientDictionaryString("#{10619}", tab.UseExpMax - GameManager.PlayerDataPool.StaminaExpStore.UseExp);
        }

        if (tab.UseSproutingNewExpMax <= -1)
        {
            Exp2WindowTip.text = string.Empty;
        }
        else
        {
            Exp2WindowTip.text = StrDictionary.GetClientDictionaryString("#{10619}", tab.UseSproutingNewExpMax - GameManager.PlayerDataPool.StaminaExpStore.UseSproutingNewExp);
        }

        RedPointExp.SetActive(GetRedPointExp());
        RedPointStamina.SetActive(GetRedPointStamina());
        RedPointSproutingNewExp.SetActive(GetRedPointSproutingNewExp());

        // Shows the row id plus one, so row 0 displays 1.
        LvLable.text = (tab.Id + 1).ToString();
        AssetManager.SetTexture(LvTexutre,tab.LvIcon);
    }


    public static bool GetRedPointExp()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StaminaExpStore == null)
        {
            return false;
        }

        var tab = TableManager.GetStaminaExpStoreLvByID(GameManager.PlayerDataPool.StaminaExpStore.lv, 0);
        if (tab == null)
        {
            return false;
        }

        // Lights when the stored exp has reached this level's ExpMax and a positive use cap is not
        // yet used up. With ExpMax 100, Exp 120, UseExpMax 3 and UseExp 2 it is true. A cap of 0
        // or less never lights it.
        return tab.ExpMax <= GameManager.PlayerDataPool.StaminaExpStore.Exp &&
            (tab.UseExpMax > 0 && tab.UseExpMax > GameManager.PlayerDataPool.StaminaExpStore.UseExp);

    }

    public static bool GetRedPointStamina()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StaminaExpStore == null)
        {
            return false;
        }

        var tab = TableManager.GetStaminaExpStoreLvByID(GameManager.PlayerDataPool.StaminaExpStore.lv, 0);
        if (tab == null)
        {
            return false;
        }
        // Same rule as the exp point, applied to stored stamina and its use cap.
        return tab.StaminaMax <= GameManager.PlayerDataPool.StaminaExpStore.Stamina &&
            (tab.UseStaminaMax > 0 && tab.UseStaminaMax > GameManager.PlayerDataPool.StaminaExpStore.UseStamina);
            
    }

    public static bool GetRedPointSproutingNewExp()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StaminaExpStore == null)
        {
            return false;
        }

        var tab = TableManager.GetStaminaExpStoreLvByID(GameManager.PlayerDataPool.StaminaExpStore.lv, 0);
        if (tab == null)
        {
            return false;
        }

        // Same rule again for the sprouting-new exp amounts.
        return tab.SproutingNewExpMax <= GameManager.PlayerDataPool.StaminaExpStore.SproutingNewExp &&
            (tab.UseSproutingNewExpMax > 0 && tab.UseSproutingNewExpMax > GameManager.PlayerDataPool.StaminaExpStore.UseSproutingNewExp);
    }

    public int GetRandomBubbleNpcId(int excludeId)
    {
        // Candidates leave out excludeId, and an empty list gives -1. With a single id X this
        // alternates: excluding X gives -1, and excluding -1 gives X.
        List<int> result = new List<int>();
        foreach (var item in _allIds)
        {
            if (item != excludeId)
            {
                result.Add(item);
            }
        }
        if (result.Count <= 0)
        {
            return -1;
        }
        // The int overload of Random.Range excludes its upper bound, so every index is valid.
        return result[UnityEngine.Random.Range(0, result.Count)];
    }

    // Input event functions:
    public void OnClose()
    {
        UIManager.CloseUI(UIInfo.StaminaExpStoreRoot, false);
    }

    public void OnClickChangeTip()
    {
        if (TipTickCoroutine != null)
        {
            // Stops the running cycle first, so only one coroutine writes the tip labels.
            StopCoroutine(TipTickCoroutine);
        }
        TipTickCoroutine = StartCoroutine(TipTick());
    }

    public void OnClickExchange()
    {
        // Only the first active window, checked in the order stamina, exp, sprouting-new, receives
        // the click.
        if (StaminaExpStoreStaminaWindow.Ins != null && StaminaExpStoreStaminaWindow.Ins.gameObject.activeInHierarchy == true)
        {
            StaminaExpStoreStaminaWindow.Ins.OnClickExchange();
        }
        else if (StaminaExpStoreExpWindow.Ins != null && StaminaExpStoreExpWindow.Ins.gameObject.activeInHierarchy == true)
        {
            StaminaExpStoreExpWindow.Ins.OnClickExchange();
        }
		else if(StaminaExpStoreSproutingNewWindow.Ins != null && StaminaExpStoreSproutingNewWindow.Ins.gameObject.activeInHierarchy == true)
		{
			StaminaExpStoreSproutingNewWindow.Ins.OnClickExchange();
		}
    }

    public void ShowStore()
    {
        if (GameManager.PlayerDataPool == null || GameManager.PlayerDataPool.StaminaExpStore == null)
        {
            return;
        }
        // The store opens only if a row exists for the next level; otherwise a notice shows
        // instead.
        if (TableManager.GetStaminaExpStoreLvByID(GameManager.PlayerDataPool.StaminaExpStore.lv + 1, 0) == null)
        {
            Utils.CenterNotice(8566, false);
            return;
        }
        Store.SetActive(true);
        // Opening the store ends the tutorial when it is at step 5.
        UpdateTutorial();
    }

    public void CloseStore()
    {
        Store.SetActive(false);
    }

    #region 引导

    public void TryShowTutorial()
    {
        // Step 1 starts here. A bottom click moves 1 to 2 with a full mask, and a mask click moves
        // 2 to 3 on the exp widget. A tab click moves 3 to 4, another bottom click 4 to 5 on the
        // well widget, and ShowStore ends it.
        TutorialRoot.ShowTutorial(TutorialGroup.StaminaExpStore, 1, null, 0, 0, null);
    }

    public void UpdateTutorialOnTutorialBottomClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.StaminaExpStore, 1))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.StaminaExpStore, 2, null, 0, 0, null);
            TutorialRoot.ShowMaskWhole(-1);
        }
        else if (TutorialRoot.IsGroupStep(TutorialGroup.StaminaExpStore, 4))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.StaminaExpStore, 5, _tutorialWellWidget.gameObject, _tutorialWellWidget.width, _tutorialWellWidget.height, null);
        }
    }

    public void OnMaskWholeClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.StaminaExpStore, 2))
        {
            TutorialRoot.HideMaskWhole();
            TutorialRoot.ShowTutorial(TutorialGroup.StaminaExpStore, 3, _tutorialExpWidget.gameObject, _tutorialExpWidget.width, _tutorialExpWidget.height, null);
        }
    }

    public void UpdateTutorialTabClick()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.StaminaExpStore, 3))
        {
            TutorialRoot.ShowTutorial(TutorialGroup.StaminaExpStore, 4, null, 0, 0, null);
        }
    }

    public void UpdateTutorial()
    {
        if (TutorialRoot.IsGroupStep(TutorialGroup.StaminaExpStore, 5))
        {
            TutorialRoot.TutorialOver();
        }
    }

    public void SetTutorialPanelDepth(int depth)
    {
        if (_tutorialPanel != null)
        {
            _tutorialPanel.depth = depth;
        }
    }

    public void SetBoxColliderSize(Vector3[] array)
    {
        if (_tutorialSlicedCollider != null)
        {
            // The array must hold the center at index 0 and the size at index 1.
            _tutorialSlicedCollider.center = array[0];
            _tutorialSlicedCollider.size = array[1];
        }
    }
    #endregion

}
