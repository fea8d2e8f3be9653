/*
 * Lists the player's tutorial quests in a wrapped scroll list, sorted by status and then by id,
 * and reports how long the panel stayed open. Refresh copies the quests from TutorialQuestTool,
 * sorts the copy and passes its count to the list wrapper, which calls OnUpdateTutorialQuestItem
 * for each row. While the panel is enabled, Update counts whole seconds into del, and OnDisable
 * sends that total as a report event.
 */
using System;
using System.Collections.Generic;
using Games.GlobeDefine;
using UnityEngine;

public class TutorialQuestRoot : MonoBehaviour
{
    private static TutorialQuestRoot m_Instance = null;

    public ListWrapController m_TutorialQuestListWrap;

    public UIScrollView m_TutorialQuestScroll;

    public UIPlayEffect m_HeroLevelUpEffect;

    public UISprite m_CloseBtnIcon;

    public static TutorialGroup m_TutorialGroupOnShow = TutorialGroup.Invalid;

    public static int m_TutorialStepOnShow = -1;

    private List<ProtobufPacket._Quest> m_ShowQuest = new List<ProtobufPacket._Quest>();

    private TutorialQuestItem m_TutorialItem = null;

    public static TutorialQuestRoot Ins
    {
        get
        {
            return m_Instance;
        }
    }

    private float _updateTime = 0f; //每秒钟统计

    private int del; //在线总秒数

    private bool isStartTiming = false;  //是否开始统计

    void Update()
    {
        if (isStartTiming)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1f)
            {
                // del is never reset in this class, so each report carries the total across every
                // enable of this panel. The leftover fraction of a second is dropped when
                // _updateTime resets.
                del++;
                _updateTime = 0;
            }
        }
    }

    private void OnEnable()
    {
        m_Instance = this;
        isStartTiming = true;

        Refresh();
    }

    void OnDisable()
    {
        m_Instance = null;
        isStartTiming = false;
        Dictionary<string, string> dictionary = new Dictionary<string, string>();
        dictionary.Add("XinShouRenWuTime", MsdkController.GetReportTime(del));
        MsdkController.WGReportEvent("XinShouRenWu", dictionary, true);
        m_TutorialItem = null;
    }

    public void OnCloseClick()
    {
    }

    private int QuestSortPred(ProtobufPacket._Quest l, ProtobufPacket._Quest r)
    {
        // Nulls sort last. Status order is 2, 1, 0, 3, then any other value, with ties broken by
        // ascending id. For example, (status 0, id 5), (2, 9), (2, 3) sorts to (2, 3), (2, 9), (0,
        // 5).
        if (l == null) return 1;
        if (r == null) return -1;

        if (l.status == r.status)
        {
            if (l.id < r.id)
                return -1;
            if (l.id > r.id)
                return 1;

            return 0;
        }

        if (l.status == 2)
            return -1;
        if (r.status == 2)
            return 1;

        if (l.status == 1)
            return -1;
        if (r.status == 1)
            return 1;

        if (l.status == 0)
            return -1;
        if (r.status == 0)
            return 1;

        if (l.status == 3)
            return -1;
        if (r.status == 3)
            return 1;

        return 0;
    }

    public void Refresh()
    {
        List<ProtobufPacket._Quest> quests = TutorialQuestTool.GetQuest();
        if (quests == null || m_ShowQuest == null) return;

        // Sorting a private copy leaves the order of the pool's own list untouched.
        m_ShowQuest.Clear();
        for (int i = 0; i < quests.Count; ++i)
            m_ShowQuest.Add(quests[i]);

        m_ShowQuest.Sort(QuestSortPred);

        m_TutorialQuestListWrap.InitList(m_ShowQuest.Count, OnUpdateTutorialQuestItem, true);
    }

    void OnUpdateTutorialQuestItem(GameObject item, int index)
    {
        if (null == item) return;
        if (null == m_ShowQuest) return;

        // Rows the wrapper asks for outside the list range are ignored.
        if (index < 0 || index >= m_ShowQuest.Count) return;

        TutorialQuestItem itemCtrl = item.GetComponent<TutorialQuestItem>();
        if (null == itemCtrl) return;

        itemCtrl.Init(m_ShowQuest[index]);
    }

    public void HandleHeroLevelUp()
    {
        m_HeroLevelUpEffect.Play();
    }
}
