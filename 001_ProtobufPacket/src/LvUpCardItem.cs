/*
 * Animates one card's experience gain on a result screen. Refresh draws the card's starting level,
 * stars, icon and exp bar, then starts ShowAttrAnm, which runs its steps in order, each one
 * awaited before the next. The steps are the exp count-up with any level-ups (or an overflow
 * effect when the card was already at its cap), then the love-level effect, then the intimacy
 * effect. ShowAllIImmediate sets a blocking flag that every wait loop checks, so pauses end early
 * and the bar fills in whole-level steps. Callers poll IsShowFinished, which is true once the
 * coroutine clears its handle, and ShowLvEffFinished, which is true once the level-up effect stage
 * completes.
 */
using System.Collections;
using Games;
using Games.Table;
using UnityEngine;

/// <summary>
/// 升级中被升级英雄卡牌的动画
/// </summary>
public class LvUpCardItem : MonoBehaviour
{
    /// <summary>
    /// Effect names assigned to lvUpEff.effName: the first when a card at its cap gains exp, the
    /// second on each level reached below the cap.
    /// </summary>
    public const string m_EffectExpOverFlow = "e_ui_jingyanyichu_01";
    public const string m_EffectLevelUp = "e_ui_dengjitisheng_01";

    public UILabel lvlb;
    public StarIconList starRoot;
    public UISprite icon;
    public UISprite colorIcon;
    public UILabel expGainlb;
    public UISlider expBarSlider;
    public UISprite expBar;
    public GameObject lvFullMask;
    public Color expBarNormalColor;
    public Color expBarFullColor;
    public GameObject intimacyTween;

    public UIPlayEffect lvUpEff;
    //爱心升级特效
    public GameObject LvUpEffLove;

    /// <summary>
    /// Seconds the exp fill is paced over; _ExpGain splits it into 0.03 s steps to get a base
    /// increment per frame.
    /// </summary>
    public float expUpTime = 2f;

    /// <summary>
    /// Card after the upgrade; RefreshLvUp reads its level cap.
    /// </summary>
    CardAdapter card = null;

    /// <summary>
    /// Once true, delay loops exit on their next check, each level fills in one step, and the gain
    /// counter gets zero durations.
    /// </summary>
    bool m_isBlockAnimate = false; // 阻塞动画

    /// <summary>
    /// Handle of the running ShowAttrAnm; null means no show is in progress.
    /// </summary>
    Coroutine m_showCoroutine = null;
    /// <summary>
    /// Starts true so an idle item reads as finished; Refresh clears it, and the exp, effect or cap
    /// paths set it back.
    /// </summary>
    bool m_showLvEffFinished = true;

    public bool ShowLvEffFinished { get { return m_showLvEffFinished; } }

    public bool IsShowFinished { get { return null == m_showCoroutine; } }

    public void Refresh(int expGain, CardAdapter org, CardAdapter now, float delay)
    {
        // With either card missing nothing is drawn and both finished flags keep their previous
        // values.
        if (now == null || org == null)
        {
            return;
        }

        m_showLvEffFinished = false; // 设置未完成

        card = now;

        if (now.IsHero())
        {
            starRoot.gameObject.SetActive(false);
        }
        else
        {
            starRoot.gameObject.SetActive(true);
            starRoot.SetNum(card.Star);
        }

        card.SetHeadIcon(icon);
        colorIcon.spriteName = CardTool.GetColorIconByRare(card.Rare);

        var expNeed = org.LevelUpExpNeed();

        // Bar starts at the original card's progress, e.g. 30 of 120 needed gives 0.25, and uses
        // the full colour once exp reaches the need.
        expBarSlider.value = (float)org.Exp / (float)expNeed;
        expBar.color = org.Exp >= expNeed ? expBarFullColor : expBarNormalColor;

        // Below the cap the level number is shown; at the cap a mask replaces it.
        if (org.Level < org.GetLevelMax())
        {
            lvlb.text = org.Level.ToString();
            lvlb.gameObject.SetActive(true);
            lvFullMask.SetActive(false);
        }
        else
        {
            lvlb.gameObject.SetActive(false);
            lvFullMask.SetActive(true);
        }

        // A new Refresh stops the previous show so two coroutines never drive the same widgets.
        if (null != m_showCoroutine)
        {
            StopCoroutine(m_showCoroutine);
        }

        m_showCoroutine = StartCoroutine(ShowAttrAnm(expGain, org, now, delay));
    }

    /// <summary>
    /// 直接显示所有指数和特效
    /// </summary>
    public void ShowAllIImmediate()
    {
        // 阻塞动画
        m_isBlockAnimate = true;

        // Only a visible gain label is touched: its counter tween jumps to its end value and the
        // toggle tween stops, so the final number shows at once.
        if (expGainlb.gameObject.activeSelf)
        {
            var countor = expGainlb.GetComponent<TweenCounter>();
            if (null != countor && countor.enabled)
            {
                countor.Sample(1f, true);
                countor.enabled = false;
            }

            var toggle = expGainlb.GetComponent<TogglePlayTween>();
            if (null != toggle)
            {
                toggle.Stop(true);
            }
        }
        return;
    }

    IEnumerator ShowAttrAnm(int expGain, CardAdapter org, CardAdapter now, float delay)
    {
        // Stays true when no level-up effect is expected: the card is at its cap, or the gain is
        // below the current level's full need. E.g. need 100 with gain 60 gives true; gain 150
        // gives false.
        bool noneShowLvupEffect = true;
        if (org.Level < org.GetLevelMax())
        {
            expGainlb.gameObject.SetActive(true);

            var expNeed = org.LevelUpExpNeed();
            noneShowLvupEffect = expNeed > expGain;

            // Awaiting the nested coroutine keeps the exp stage finished before the love and
            // intimacy stages start.
            yield return (StartCoroutine(_Play(expGain, org, now, delay)));
        }
        else
        {
            expGainlb.gameObject.SetActive(false);
            // At the cap the bar is drawn full and only the overflow effect may play.
            expBarSlider.value = 1f;
            yield return StartCoroutine(_PlayExpOverflow(expGain, org, now, delay));
        }


        // ----------------------
        // 卡牌升级
        yield return (this.StartCoroutine(_LoveLevelUp(org, now, 0f)));

        // ------------------
        // 爱心培养等级
        yield return (this.StartCoroutine(_PlayIntimacyEffect(org, now, delay)));

        // If no level-up effect played and the flag is still clear, it is set here; only in
        // immediate mode is the card display time waited first.
        if (noneShowLvupEffect && !m_showLvEffFinished)
        {
            // 卡牌展示
            if (null != UIBattleEnd.Ins && m_isBlockAnimate)
            {
                yield return new WaitForSeconds(UIBattleEnd.Ins.cardShowDuration);
            }
            m_showLvEffFinished = true;
        }

        // Cleared last, so IsShowFinished turns true only after every stage above.
        m_showCoroutine = null; // 结束
    }

    //处理爱心培养等级提升
    IEnumerator _LoveLevelUp(CardAdapter org, CardAdapter now, float delay)
    {
        // Missing cards or a missing love effect object end this stage quietly; ShowAttrAnm passes
        // zero delay, so the effect appears right away.
        if (org == null || now == null)
        {
            yield break;
        }

        if (LvUpEffLove == null)
        {
            yield break;
        }

        float t = 0f;
        while (t < delay)
        {
            if (m_isBlockAnimate)
            {
                break;
            }
            t += Time.deltaTime;
            yield return null;
        }

        // Shown only when the love level actually rose.
        if (org.LoveLevel < now.LoveLevel)
        {
            LvUpEffLove.SetActive(true);
        }
    }

    IEnumerator _Play(int expGain, CardAdapter org, CardAdapter now, float delay)
    {
        float t = 0f;

        // 先等待，时间到了之后才开始。
        while (t < delay)
        {
            if (m_isBlockAnimate)
            {
                break;
            }
            t += Time.deltaTime;
            yield return null;
        }

        // Counts the label from 0 up to expGain; in immediate mode both timing arguments are zero.
        Utils.BeginCouterLabel(expGainlb.gameObject, 0f, expGain, m_isBlockAnimate ? 0f : 1.5f, m_isBlockAnimate ? 0f : 1.1f);

        // With no gain the bar is left untouched and _ExpGain is not run.
        if (expGain > 0)
        {
            yield return StartCoroutine(_ExpGain(org, now, expGain));
        }
    }

    IEnumerator _PlayExpOverflow(int expGain, CardAdapter org, CardAdapter now, float delay)
    {
        // Needs a positive gain and a card already at its cap; the second check repeats the
        // caller's branch condition.
        if (expGain <= 0)
        {
            yield break;
        }

        if (org.Level < org.GetLevelMax())
        {
            yield break;
        }

        float t = 0f;
        while (t < delay)
        {
            if (m_isBlockAnimate)
            {
                break;
            }
            t += Time.deltaTime;
            yield return null;
        }

        // Plays unless immediate mode is on and the effect stage has already finished.
        if (!m_showLvEffFinished || !m_isBlockAnimate)
        {
            // The effect object is hidden before its name changes and is reactivated in
            // RefreshRenderQ.
            this.lvUpEff.gameObject.SetActive(false);
            lvUpEff.effName = m_EffectExpOverFlow;
            StartCoroutine(RefreshRenderQ(this.lvUpEff.gameObject, icon));
        }
    }

    IEnumerator _PlayIntimacyEffect(CardAdapter org, CardAdapter now, float delay)
    {
        float t = 0f;
        while (t < delay)
        {
            if (m_isBlockAnimate)
            {
                break;
            }
            t += Time.deltaTime;
            yield return null;
        }

        // Plays only when the feature is unlocked and the intimacy exp rose to at least the next
        // level's table requirement; a missing next-level row ends the stage with no effect.
        if (TutorialManager.IsFunctionUnlock((int)UnlockFunction.CardIntimacy))
        {
            int nowIntimacy = now.IntimacyExp;
            int orgIntimacy = org.IntimacyExp;
            if (nowIntimacy > orgIntimacy)
            {
                Tab_CardIntimacyLevel _DataNow = TableManager.GetCardIntimacyLevelByID(org.IntimacyLevel + 1, 0);
                if (_DataNow == null)
                {
                    yield break;
                }
                if (_DataNow.Require <= nowIntimacy)
                {
                    intimacyTween.SetActive(true);
                }
            }
        }
    }

    IEnumerator _ExpGain(CardAdapter org, CardAdapter now, int expGain)
    {
        // Invalid input ends the stage at once and marks it finished.
        if (org == null || now == null || expGain <= 0)
        {
            m_showLvEffFinished = true;
            yield break;
        }

        int lv = 0;
        int exp = 0;

        lv = org.Level;
        exp = org.Exp;

        // With expUpTime 2 there are about 66.7 steps; a gain of 200 gives a base increment of
        // about 3 per frame.
        float frameCount = expUpTime / 0.03f;
        float expUpSpeed = expGain / frameCount;
        float timer = 0f;
        var widget = icon;

        // Each outer pass handles one level; the inner loop adds exp until that level's need is
        // reached or the gain runs out.
        do
        {
            var expNeed = org.LevelUpExpNeed(lv);

	        // A need of zero or less would never be reached, so the stage is logged and ended
	        // here.
	        if (expNeed <= 0)
		        {
		            // 异常情况，防止死循环
		            LogModule.WarningLog("exp need zero", true);

		            m_showLvEffFinished = true;
			    yield break;
		        }

            expBarSlider.value = exp / (float)(expNeed);

            GameManager.SoundManager.PlaySoundEffect((int)UISystemSfx.EXP_ADD);
            while (expGain > 0)
            {
                var t = Mathf.Clamp01(timer / expUpTime);
                // Increment shrinks over time by 1/(1.5·t⁶+1), down to 40% at t = 1, never below
                // 1. E.g. base 3 at t = 1 gives 1.2, truncated to 1.
                var speed = Mathf.Max(1, (int)(expUpSpeed / ((Mathf.Pow(t, 6f) * 1.5f) + 1)));

                if (m_isBlockAnimate)
                {
                    // Immediate mode takes the smaller of the gap to the threshold and the
                    // remaining gain. E.g. need 100, exp 30, gain 200 adds 70.
                    speed = (expNeed - exp) < expGain ? (expNeed - exp) : expGain;
                }

                exp += speed;
                expGain -= speed;

                expBarSlider.value = exp / (float)(expNeed);

                // On reaching the threshold the fill sound stops, the level counts up, the bar
                // blinks in the full colour and a half-second pause runs, which is skipped in
                // immediate mode.
                if (exp >= expNeed)
                {
                    GameManager.SoundManager.StopSoundEffect((int)UISystemSfx.EXP_ADD);
                    lv++;

                    Tweener tweener = Utils.BeginBlinkColor(expBar.gameObject, 0f, 0.1f, expBarFullColor);
                    tweener.forwardAtFinal = true;

                    RefreshLvUp(lv, widget);

                    float t2 = 0f;
                    while (t2 < 0.5f)
                    {
                        if (m_isBlockAnimate)
                        {
                            break;
                        }
                        t2 += Time.deltaTime;
                        yield return null;
                    }

                    // Surplus carries into the next level, e.g. exp 105 with need 100 leaves 5.
                    exp -= expNeed;
                    expBar.color = expBarNormalColor;

                    var tmpExpNeed = org.LevelUpExpNeed(lv);
                    if (tmpExpNeed <= 0)
			        {
			            // 异常情况，防止死循环
			            LogModule.WarningLog("exp need zero", true);
					break;
                    }
					else
			        {
                   	 expBarSlider.value = exp / (float)(tmpExpNeed);
			        }

                    // 处理下一级经验
                    break;
                }

                timer += Time.deltaTime;
                yield return null;
            }

            GameManager.SoundManager.StopSoundEffect((int)UISystemSfx.EXP_ADD);

            // Stops at the cap with the bar full; any gain left over is not shown.
            if (lv >= now.GetLevelMax())
            {
                expBarSlider.value = 1f;
                break;
            }

        } while (expGain > 0);

        // Reached when the gain is used up or the cap is hit.
        m_showLvEffFinished = true;
    }

    /// <summary>
    /// 刷新升级的显示。包括升级，经验蝶动画，升级提示等
    /// </summary>
    /// <param name="newLv"></param>
    void RefreshLvUp(int newLv, UIWidget widget)
    {
        // Below the cap the label pulses to the new level and the level-up effect is queued;
        // reaching the cap hides both labels, shows the mask and finishes the stage without an
        // effect.
        if (newLv < card.GetLevelMax())
        {
            Utils.BeginBlinkScale(lvlb.gameObject, 0f, 0.15f, 1.1f);
            lvlb.text = newLv.ToString();

            this.lvUpEff.gameObject.SetActive(false);
            lvUpEff.effName = m_EffectLevelUp;

            if (!m_showLvEffFinished || !m_isBlockAnimate)
            {
                StartCoroutine(RefreshRenderQ(this.lvUpEff.gameObject, widget));
            }
        }
        else
        {
            lvlb.gameObject.SetActive(false);
            expGainlb.gameObject.SetActive(false);
            lvFullMask.SetActive(true);

            m_showLvEffFinished = true;
        }
    }

    IEnumerator RefreshRenderQ(GameObject effectObject, UIWidget widget)
    {
        // Without a widget the effect is skipped and the stage is marked finished.
        if (null == widget)
        {
            m_showLvEffFinished = true;
            yield break;
        }

        effectObject.SetActive(true);

        GameManager.SoundManager.PlaySoundEffect((int)UISystemSfx.CARD_LVLUP);

        // 卡牌展示
        if (null != UIBattleEnd.Ins)
        {
            // Holds the finished flag back for the battle-end screen's effect duration; without
            // that screen it is set in the same frame.
            yield return new WaitForSeconds(UIBattleEnd.Ins.lvupEffShowDuration);
        }

        m_showLvEffFinished = true;
    }
}
