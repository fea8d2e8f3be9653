/*
 * Shows a one-time "function unlocked" banner. When a function unlocks, TryShow(int) checks its
 * table row. If the row asks for the effect, it stores the function ID with the current user's
 * GUID and, for some IDs, the tutorial group and step for MainUI. The parameterless TryShow later
 * opens the banner if the stored entry belongs to the logged-in user and the scene is real-time.
 * On enable the banner plays sound, icon, text and two tween groups over three seconds, then
 * closes and notifies MainUI. Disabling it discards the entry.
 */
using UnityEngine;
using System.Collections;
using Games.Table;
using System.Collections.Generic;
using Games.GlobeDefine;

public class FunctionOpenController : MonoBehaviour
{
    public UITexture m_FunctionIcon;
    public UILabel m_FunctionLabel;
    public UIPlayTween m_uiPlayTween;


    /// <summary>
    /// True only from the moment the banner content is set until the component is disabled.
    /// </summary>
    private bool m_IsPlayingUnlockEffect = false;
    public bool IsPlayingUnlockEffect
    {
        get
        {
            return m_IsPlayingUnlockEffect;
        }
        set
        {
            m_IsPlayingUnlockEffect = value;
        }
    }

    void OnEnable()
    {
        Ins = this;
        // Hides the tutorial's whole-screen mask, if it is currently showing, before the banner
        // plays.
        if(UIControllerBase<TutorialRoot>.Instance()!=null && UIControllerBase<TutorialRoot>.Instance().m_MaskWhole.gameObject.activeInHierarchy)
        {
            TutorialRoot.HideMaskWhole();
        }
        StartCoroutine(PlayFunctionUnlockEffect());
    }

    void OnDisable()
    {
        IsPlayingUnlockEffect = false;
        // Clearing the static entry here makes each unlock show once. A later TryShow() finds
        // nothing until TryShow(int) records a new entry.
        m_FunctionOpenInfo = null;

        Ins = null;
    }

    IEnumerator PlayFunctionUnlockEffect()
    {
        // With no stored entry, or no table row for it, the banner closes itself straight away.
        if (m_FunctionOpenInfo == null)
        {
            FunctionEffectOver();
            yield break;
        }
         
        Tab_FunctionUnlock tFunction = TableManager.GetFunctionUnlockByID(m_FunctionOpenInfo.functionId, 0);
        if (tFunction == null)
        {
            FunctionEffectOver();
            yield break;
        }
        //打开开启界面时播放开启界面动画
        GameManager.SoundManager.PlaySoundEffect(35);
        AssetManager.SetTexture(m_FunctionIcon, tFunction.Icon);
        m_FunctionLabel.text = StrDictionary.GetDicByID(5779, new object[] { tFunction.Name });
        IsPlayingUnlockEffect = true;

        // Tween group 0 plays for 2 seconds, then group 1 for 1 second, and then the banner
        // closes.
        m_uiPlayTween.tweenGroup = 0;
        m_uiPlayTween.Play(true);
        yield return new WaitForSeconds(2f);

        m_uiPlayTween.tweenGroup = 1;
        m_uiPlayTween.Play(true);
        yield return new WaitForSeconds(1f);

        FunctionEffectOver();
    }

    private void FunctionEffectOver()
    {
        UIManager.CloseUI(UIInfo.FunctionOpenRoot);
        // MainUI is told the banner has closed, if MainUI exists.
        if (MainUI.Ins != null)
        {
            MainUI.Ins.UpdateTutorialOnFunctionOpenClose();
        }
    }

    /// <summary>
    /// Pending unlock shared by both TryShow overloads and the banner instance; null when nothing
    /// is waiting.
    /// </summary>
    static FunctionOpenInfo m_FunctionOpenInfo = null;
    public static FunctionOpenController Ins;

    class FunctionOpenInfo
    {
        public ulong userGuid;
        public int functionId;
    }

    public static void TryShow(int nFunctionId)
    {
        if (LoginData.user == null) return;
        Tab_FunctionUnlock tab = TableManager.GetFunctionUnlockByID(nFunctionId, 0);

        if (tab == null) return;

        // Rows without the effect flag record nothing and leave any earlier pending entry in
        // place.
        if (tab.NeedEffect == 1)
        {
            // IDs not listed below keep whatever tutorial group and step MainUI already holds.
            if (nFunctionId == 18) // 抽卡
            {
                MainUI.m_TutorialGroupOnFunctionOpenRootClose = TutorialGroup.QuartzEquip;
                MainUI.m_TutorialStepOnFunctionOpenRootClose = 1;
            }
            else if (nFunctionId == 6) // 副本
            {
                MainUI.m_TutorialGroupOnFunctionOpenRootClose = TutorialGroup.StoryCopyScene;
                MainUI.m_TutorialStepOnFunctionOpenRootClose = 1;
            }
            else if (nFunctionId == 77) // 威望
            {
                MainUI.m_TutorialGroupOnFunctionOpenRootClose = TutorialGroup.Reputation;
                MainUI.m_TutorialStepOnFunctionOpenRootClose = 1;
            }
            else if (nFunctionId == 19) // 升级
            {
                MainUI.m_TutorialGroupOnFunctionOpenRootClose = TutorialGroup.CardLevelUp;
                MainUI.m_TutorialStepOnFunctionOpenRootClose = 1;
            }
            else if (nFunctionId == 78) // 武魂
            {
                MainUI.m_TutorialGroupOnFunctionOpenRootClose = TutorialGroup.CardAwaken_1;
                MainUI.m_TutorialStepOnFunctionOpenRootClose = 1;
            }
            else if (nFunctionId == 4) // 组队
            {
                MainUI.m_TutorialGroupOnFunctionOpenRootClose = TutorialGroup.HeroSwitch;
                MainUI.m_TutorialStepOnFunctionOpenRootClose = 1;
            }
            else if (nFunctionId == 1) // 占卜
            {
                MainUI.m_TutorialGroupOnFunctionOpenRootClose = TutorialGroup.Augur;
                MainUI.m_TutorialStepOnFunctionOpenRootClose = 1;
            }
            // A later call overwrites the pending entry, so only the most recent unlock is shown.
            m_FunctionOpenInfo = new FunctionOpenInfo();
            m_FunctionOpenInfo.userGuid = LoginData.user.guid;
            m_FunctionOpenInfo.functionId = nFunctionId;
        }
    }

    public static bool TryShow()
    {
        if (m_FunctionOpenInfo == null || LoginData.user == null) return false;
        // An entry recorded for a different account is dropped.
        if (LoginData.user.guid != m_FunctionOpenInfo.userGuid)
        {
            m_FunctionOpenInfo = null;
            return false;
        }

        if (GameManager.CurScene == null) return false;

        // Outside real-time scenes the entry stays pending for a later call.
        if (GameManager.CurScene.IsRealTimeScene())
        {
            // The whole-screen mask is raised only when both a follow-up tutorial group and a step
            // are set.
            if (MainUI.m_TutorialGroupOnFunctionOpenRootClose != TutorialGroup.Invalid && MainUI.m_TutorialStepOnFunctionOpenRootClose != -1)
            {
                TutorialRoot.ShowMaskWhole(-1);
            }
            UIManager.ShowUI(UIInfo.FunctionOpenRoot, null, null);
        }
        return false;
    }
}
