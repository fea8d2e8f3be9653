/*
 * Drives one stamina slot on the daily stamina screen from a Tab_DailyStaminaGet row. It shows the
 * matching button roots and plays paired animations on its own model and on the shared tree model.
 * The state comes from DailyStaminaTools: already claimed, open now, overdue (a paid late claim),
 * or not yet open. Clicking sends a claim packet, directly or after a cost prompt, and marks the
 * slot so the next state refresh plays the pick animation once. While enabled it also counts
 * seconds and reports them when it is disabled.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.Dojo;
using Games.Events;
using Games.UI;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;

public class DailyStaminaGetItem : MonoBehaviour
{
    public UILabel Content;
    public GameObject GetRoot;
    public GameObject ReplacementRoot;
    public GameObject GetedRoot;

    public Transform m_ModelParent;
    private Tab_DailyStaminaGet tab;
    private Obj_Fake m_Fake;
    /// <summary>
    /// Set by SendGet and cleared once the pick animation plays, so that animation plays only for a
    /// claim made from this slot.
    /// </summary>
    private bool m_IsSendPacket = false;
    private Obj_Fake m_TreeFake;
    public int PlaySoundId = 28;

    #region STAT TIME

    /// <summary>
    /// Whole seconds counted by Update while enabled; del is never reset, so each report carries
    /// the total for this instance.
    /// </summary>
    private float _updateTime = 0;
    private int del;
    private bool isStartTiming = false;

    #endregion

    /// <summary>
    /// StaminaState returns at once while m_Fake is null, so the real state is applied when the
    /// fake object created in Start calls it back.
    /// </summary>
    public void Init(Tab_DailyStaminaGet tab)
    {
        this.tab = tab;

        if (tab == null)
        {
            gameObject.SetActive(false);
            return;
        }

        gameObject.SetActive(true);
        StaminaState();
    }

    private void Start()
    {
        if (tab == null) return;

        // StaminaState is passed to CreateFakeObj as its callback.
        m_Fake = ObjManager.CreateFakeObj(
            tab.StaminajFakeId, string.Empty, m_ModelParent, (int)LAYER.DIALOG,
            StaminaState, false);
        Content.text = tab.Tip;
    }

    /// <summary>
    /// Needs both models and a row, so it returns early until the tree from the controller and this
    /// slot's model exist.
    /// </summary>
    private void StaminaState()
    {
        if (m_Fake == null) return;
        if (DailyStaminaGetController.Ins != null)
        {
            m_TreeFake = DailyStaminaGetController.Ins.TreeFake;
        }
        if (m_TreeFake == null)
        {
            return;
        }
        if(tab == null)
        {
            return;
        }
        if (IsContains())
        {
            GetRoot.SetActive(false);
            ReplacementRoot.SetActive(false);
            // The claim was just made here: play the pick animations, show the claimed root after
            // 2 seconds and play the sound.
            if (IsPlayPickAnim())
            {
                m_Fake.PlayAnimation(tab.PickAnimId, true);
                m_TreeFake.PlayAnimation(tab.TreePickAnimId, true);
                m_IsSendPacket = false;

                StartCoroutine(DelayShowGetedRoot());
                Tab_Sounds tabSound = TableManager.GetSoundsByID(PlaySoundId, 0);
                if (tabSound != null)
                {
                    GameManager.SoundManager.PlaySoundEffect(tabSound.Id, tabSound.FadeOutTime);
                }
            }
            else
            {
                m_Fake.PlayAnimation(tab.NoneAnimId, true);
                m_TreeFake.PlayAnimation(tab.TreeNoneAnimId, true);
                GetedRoot.SetActive(true);
            }
        }
        else
        {
            GetRoot.SetActive(true);
            // Open slots play the born animation on the first view per row id, and the wait
            // animation after that.
            if (IsOpen())
            {
                ReplacementRoot.SetActive(false);
                if (IsPlayBornAnim())
                {
                    m_Fake.PlayAnimation(tab.BornAnimId, true);
                    m_TreeFake.PlayAnimation(tab.TreeBornAnimId, true);
                }
                else
                {
                    m_Fake.PlayAnimation(tab.WaitAnimId, true);
                    m_TreeFake.PlayAnimation(tab.TreeWaitAnimId, true);
                }
            }
            else
            {
                // Not open: overdue slots show the wait animation plus the paid replacement root,
                // and others show the none animation.
                if (IsOver())
                {
                    m_Fake.PlayAnimation(tab.WaitAnimId, true);
                    m_TreeFake.PlayAnimation(tab.TreeWaitAnimId, true);
                }
                else
                {
                    m_Fake.PlayAnimation(tab.NoneAnimId, true);
                    m_TreeFake.PlayAnimation(tab.TreeNoneAnimId, true);
                }
                ReplacementRoot.SetActive(IsOver());
            }
            GetedRoot.SetActive(false);
        }
    }

    IEnumerator DelayShowGetedRoot()
    {
        yield return new WaitForSeconds(2);
        GetedRoot.SetActive(true);
    }

    private bool IsOpen()
    {
        return DailyStaminaTools.IsOpen(tab);
    }

    public bool IsOver()
    {
        return DailyStaminaTools.IsOver(tab);
    }
    private bool IsContains()
    {
        return DailyStaminaTools.IsContains(tab);
    }

    private bool IsPlayBornAnim()
    {
        if(tab == null)
        {
            return false;
        }
        // Saving the key means this returns true only once per row id, including across sessions.
        if (!PlayerPreferenceData.IsHaskeyStaminaFristOpenUI(tab.Id))
        {
            PlayerPreferenceData.SaveStaminaFristOpenUI(tab.Id);
            return true;
        }
        return false;
    }

    private bool IsPlayPickAnim()
    {
        return m_IsSendPacket;
    }

    /// <summary>
    /// Order matters: a claimed slot shows a notice even if it is also open, and the paid prompt
    /// appears only when the slot is not open.
    /// </summary>
    public void OnClickButton()
    {
        if (tab == null) return;
        if (IsContains())
        {
            Utils.CenterNotice(5987);
        }
        else if (IsOpen())
        {
            SendGet();
        }
        else if (IsOver())
        {
            RechargeTipContorller.ShowTips(RechargeTipType.GetStamina,
                tab.Id, tab.OverTimeCost, false, () => { SendGet(); });
        }
        else
        {
            Utils.CenterNotice(5985);
        }
    }

    private void SendGet()
    {
        if (tab == null) return;

        m_IsSendPacket = true;
        CG_DAILY_STAMINA_GET_PAK p = new CG_DAILY_STAMINA_GET_PAK();
        p.data.flag = tab.Id;
        // Tells the server whether this is a paid overdue claim, using the state at the time of
        // sending.
        p.data.isOver = IsOver();
        p.SendPacket();
    }

    void OnDestroy()
    {
        m_IsSendPacket = false;
        StopCoroutine(DelayShowGetedRoot());
    }

    void Update()
    {
        if (isStartTiming)
        {
            _updateTime += Time.deltaTime;
            if (_updateTime >= 1f)
            {
                del += 1;
                _updateTime = 0f;
            }
        }
    }

    void OnEnable()
    {
        isStartTiming = true;
    }

    /// <summary>
    /// Reports the accumulated seconds under a fixed event name each time the slot is disabled.
    /// </summary>
    void OnDisable()
    {
        isStartTiming = false;
        Dictionary<string, string> dic = new Dictionary<string, string>();
        dic.Add("TiLiLingQuTime", MsdkController.GetReportTime(del));
        MsdkController.WGReportEvent("TiLiLingQu", dic, true);
    }
}
