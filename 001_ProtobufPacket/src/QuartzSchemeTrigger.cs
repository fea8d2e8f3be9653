/*
 * A bar on a card's quartz page that shows the card's quartz scheme. Refresh hides the bar until
 * function 145 is unlocked. It then shows either the bound scheme's name with an unuse button, or
 * a placeholder with a save button that appears only when the card has quartzes. Saving asks for a
 * name, checks it with the scheme data's text filter, and on a clean result adds a scheme built
 * from the card's filled quartz slots. Selecting opens the list window's QuartzSchemeWindow for
 * the card, and a tutorial step may be started one frame after Refresh.
 */
using System.Collections;
using System.Collections.Generic;
using Games.GlobeDefine;
using UnityEngine;

public class QuartzSchemeTrigger : MonoBehaviour
{
    /// <summary>
    /// 显示方案名称
    /// </summary>
    public UILabel schemeNamelb;

    /// <summary>
    /// 取消使用按钮
    /// </summary>
    public GameObject unuseBtn;

    /// <summary>
    /// 保存方案按钮
    /// </summary>
    public GameObject addBtn;

    /// <summary>
    /// 命名输入框
    /// </summary>
    public GameObject inputNameWindow;

    /// <summary>
    /// 命名输入框UIInput
    /// </summary>
    public UIInput input;

    /// <summary>
    /// 列表界面
    /// </summary>
    public GameObject listWindow;

    /// <summary>
    /// 当前方案
    /// </summary>
    private ProtobufPacket._QuartzScheme scheme;

    /// <summary>
    /// 打开方案列表右边的卡牌
    /// </summary>
    private Card activeCard;

    /// <summary>
    /// Unlike the Instance of the other windows, this stays set while the object is hidden and is
    /// cleared only when the object is destroyed.
    /// </summary>
    private static QuartzSchemeTrigger ins = null;

    public static QuartzSchemeTrigger Ins
    {
        get { return ins; }
    }

    void Awake()
    {
        ins = this;
    }

    void OnDestroy()
    {
        ins = null;
    }

    public void Refresh(Card card)
    {
        if (!TutorialManager.IsFunctionUnlock(145))
        {
            gameObject.SetActive(false);
            return;
        }

        gameObject.SetActive(true);

        // StartCoroutine needs an active object, so the tutorial check is skipped when a parent is
        // inactive.
        if (gameObject.activeInHierarchy)
        {
            StartCoroutine(UpdateTutorial());
        }

        activeCard = card;
        QuartzScheme schemeData = GameManager.PlayerDataPool.m_QuartzScheme;
        if (schemeData == null)
        {
            return;
        }

        // The cached scheme is what OnClickAddScheme tests. A non-null value blocks starting a new
        // scheme.
        scheme = schemeData.GetCardQuartzScheme(card.Guid);
        if (scheme == null)
        {
            if (unuseBtn != null)
            {
                unuseBtn.gameObject.SetActive(false);
            }

            if (addBtn != null)
            {
                // A card with no quartzes gets no save button, so an empty scheme can't be started
                // from here.
                if (card.Orbment.QuartzCount <= 0)
                {
                    addBtn.gameObject.SetActive(false);
                }
                else
                {
                    addBtn.gameObject.SetActive(true);
                }
            }

            schemeNamelb.text = StrDictionary.GetDicByID(11046);
        }
        else
        {
            if (unuseBtn != null)
            {
                unuseBtn.gameObject.SetActive(true);
            }

            if (addBtn != null)
            {
                addBtn.gameObject.SetActive(false);
            }

            schemeNamelb.text = StrDictionary.GetDicByID(11071, scheme.schemeName);
        }
    }

    public void OnClickAddScheme()
    {
        if (scheme != null)
        {
            return;
        }

        // The name box starts empty each time it opens.
        input.value = string.Empty;

        inputNameWindow.gameObject.SetActive(true);
    }

    public void OnClickUnuseScheme()
    {
        QuartzScheme schemeData = GameManager.PlayerDataPool.m_QuartzScheme;
        if (schemeData == null)
        {
            return;
        }

        if (activeCard == null)
        {
            return;
        }

        schemeData.UnuseQuartzScheme(activeCard.Guid);
    }

    //使用方案
    public void OnClickSelectScheme()
    {
        listWindow.gameObject.SetActive(true);
        QuartzSchemeWindow schemeWindow = listWindow.GetComponentInChildren<QuartzSchemeWindow>(true);
        schemeWindow.gameObject.SetActive(true);
        schemeWindow.Refresh(activeCard);
    }

    public void OnClickSaveName()
    {
        QuartzScheme schemeData = GameManager.PlayerDataPool.m_QuartzScheme;
        if (schemeData == null)
        {
            return;
        }

        // The filter answers through a callback, and activeCard and input.value are read when that
        // callback runs, not when the button was pressed.
        schemeData.CheckTextFilter(input.value,
                                        isDirty => 
                                        {
                                        if (!isDirty)
                                        {
                                            if (activeCard == null)
                                            {
                                                return;
                                            }

                                            inputNameWindow.gameObject.SetActive(false);

                                            List<ulong> selectedQuartz = new List<ulong>();
                                            for (int i = 0; i < activeCard.Orbment.QuartzSlot.Length; i++)
                                            {
                                                Quartz q = activeCard.Orbment.QuartzSlot[i];
                                                // Slots whose Guid is ulong.MaxValue are left out,
                                                // so only the filled slots go into the scheme.
                                                if (q.Guid != ulong.MaxValue)
                                                    selectedQuartz.Add(q.Guid);
                                            }

                                            schemeData.AddQuartzScheme(input.value, selectedQuartz, activeCard.Guid);
                                        }
                                        });
    }

    public void OnClickCancel()
    {
        inputNameWindow.gameObject.SetActive(false);
    }

    IEnumerator UpdateTutorial()
    {
        // Waits one frame before looking at the highlighted tab.
        yield return null;
        
        var tabMgr = OrbmentController.Instance;
        if (tabMgr == null)
            yield break;

        if (tabMgr.m_QuartzOpTab == null)
            yield break;

        // The step is shown only when the highlighted tab is "Tab01-Star" and this bar is still
        // active after the wait.
        if (tabMgr.m_QuartzOpTab.GetHighlightTab().name == "Tab01-Star" && gameObject.activeSelf)
        {
            TutorialRoot.ShowTutorial(TutorialGroup.CardQuartzSuit, 1);
        }
    }

    public void UpdateTutorialOnTutoriaComicClose()
    {
        // Ends the tutorial only when it is at step 1 of the CardQuartzSuit group, which is the
        // step UpdateTutorial shows.
        if (TutorialRoot.IsGroupStep(TutorialGroup.CardQuartzSuit, 1))
        {
            TutorialRoot.TutorialOver();
        }
    }
}
