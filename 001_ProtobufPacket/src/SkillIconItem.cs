/*
 * One skill button in the battle skill list. Refresh stores the skill tables and role, then sets
 * cooldown, icon, passive, lock, availability and day/night bonus visuals. Holding the button for
 * 0.2 s asks the battle UI for a tooltip, and a click selects the skill through the battle UI once
 * the battle controller approves it. SystemChoose sends a code-driven click that bypasses the
 * environment-change guard and the tutorial update. FadeIn and FadeOut move the button between two
 * transforms.
 */
using Games;
using Games.Table;
using UnityEngine;

public class SkillIconItem : MonoBehaviour
{
    /// <summary>
    /// Slot position set by SkillListUI; used for the unlock-level lookup and the controller's
    /// usability check.
    /// </summary>
    public int index { get; set; }
    public UITexture Icon;
    public UISprite CDMask;
    public UILabel CooldownLb;
    public GameObject Selected;
    public GameObject PassiveSkillTips;
    public GameObject DisableMask;
    public StateGroup tips;
    public UISprite tipIcon;
    public GameObject betterEff;
    public SpriteNum spNum;


    public ToggleActive skillTypeToggle;

    // 解锁
    public GameObject m_LockObj;
    public UILabel m_LockLab;

    /// <summary>
    /// Tween endpoints: FadeIn moves from→to, FadeOut moves to→from.
    /// </summary>
    public Transform from;
    public Transform to;

    TweenTransform tween;
    TweenAlpha tweenAlpha;

    public BattleRoleData objData { get; set; }
    public Tab_SkillBase BaseTab;
    public Tab_SkillEx ExTab;
    /// <summary>
    /// Set by SystemChoose for the click it triggers, and cleared when that selection completes.
    /// </summary>
    bool m_SystemChoose = false;
    /// <summary>
    /// Passed to the tooltip. It stays true for passive skills, for skills on cooldown and when no
    /// controller exists; otherwise it takes the controller's check.
    /// </summary>
    bool isSkillValid = false;

    void Awake()
    {
        PassiveSkillTips.SetActive(false);
    }

    void OnSelected()
    {
        Selected.SetActive(true);
    }

    public void OnDisselectd()
    {
        Selected.SetActive(false);
    }

    public void Refresh(Games.Table.Tab_SkillBase baseTab, Tab_SkillEx tab, BattleRoleData roleData)
    {
        // Stored before the null check, so later clicks and RefreshState see the same values even
        // when the item is hidden.
        BaseTab = baseTab;
        ExTab = tab;
        objData = roleData;

        if (tab == null || baseTab == null || roleData == null)
        {
            gameObject.SetActive(false);
            return;
        }

        RefreshState();

        if (roleData.IsHeroCard())
        {
            skillTypeToggle.Index = 1;
            if (ExTab.SPCost > 0)
            {
                // SP cost shown divided by 1000 with integer division, e.g. 3000 shows 3 and 2500
                // shows 2.
                spNum.num = ExTab.SPCost / 1000;
            }
        }
        else
        {
            skillTypeToggle.Index = 0;
        }

        var cd = roleData.GetCooldown(tab.CooldownId);
        // Counts as cooldown only when the role reports a positive remaining value and the skill
        // itself has a nonzero cooldown.
        var isNeedCD = cd > 0 && tab.Cooldown > 0; // 自身的cd 直接判定此技能不可释放
        if (isNeedCD)
        {
            CooldownLb.gameObject.SetActive(true);
            CDMask.gameObject.SetActive(true);
            CooldownLb.text = cd.ToString();
        }
        else
        {
            CooldownLb.gameObject.SetActive(false);
            CDMask.gameObject.SetActive(false);
        }

        AssetManager.SetIconSkillTexture(Icon, baseTab.Icon);
        AssetManager.CacheAsset(Icon.mainTexture, false);

        isSkillValid = true;

        // 被动技能就不显示不可点击
        var isPassive = (baseTab.SkillClass & (int)SKILL_TAG.tg2_Passive) != 0;
        if (isPassive)
        {
            PassiveSkillTips.SetActive(true);
            DisableMask.SetActive(false);
            tips.ChangeState("None");
            return;
        }
        else
        {
            PassiveSkillTips.SetActive(false);
        }

        if (null == BattleController.CurBattleController)
        {
            return;
        }

        // The disable mask follows this check even during cooldown; only isSkillValid ignores it
        // then.
        var isValid = BattleController.CurBattleController.CheckSkillCanUse(roleData.Obj, ExTab, BaseTab, index);
        if (!isNeedCD)
        {
            // 忽略cd时间。
            isSkillValid = isValid;
        }

        DisableMask.SetActive(!isValid);

        // 检测是否时间对 技能有额外增益
        if (tab.BetterEnv == -1)
        {
            tips.ChangeState("None");
        }
        else
        {
            tips.ChangeState(tab.BetterEnv == 0 ? "Day" : "Night");

            var isBetterEnv = BattleController.CurBattleController.CheckSkillCanUseByEnv(roleData.Obj, ExTab, BaseTab);
            // The icon is tinted cyan when the environment does not favour the skill; off
            // cooldown, the label then shows dictionary string 7540.
            tipIcon.color = isBetterEnv ? Color.white : new Color(0, 1, 1);
            if (!isNeedCD && !isBetterEnv)
            {
                CooldownLb.gameObject.SetActive(true);
                CooldownLb.text = StrDictionary.GetDicByID(7540);
            }
        }

        var isBetter = false;
        // Roles locked to day or night compare against 0 or 1; all others compare against the
        // controller's current environment.
        if (roleData.IsAlwaysDay())
        {
            isBetter = tab.BetterEnv == 0;
        }
        else if (roleData.IsAlwaysNight())
        {
            isBetter = tab.BetterEnv == 1;
        }
        else
        {
            isBetter = tab.BetterEnv == BattleController.CurBattleController.GetCurEnvType();
        }

        betterEff.SetActive(isBetter);
    }

    void RefreshState()
    {
        if (null == ExTab || null == BaseTab || null == objData)
        {
            return;
        }
        if (null == m_LockObj)
        {
            return;
        }
        if (!objData.IsHeroCard())
        {
            m_LockObj.SetActive(false);
            return;
        }
        // Hero card slots show a lock when the slot's unlock level is above the player hero's
        // level.
        var skillPos = GameManager.PlayerDataPool.PlayerHeroData.GetSkillPosUnlockLevel(index);
        if (skillPos > GameManager.PlayerDataPool.PlayerHeroData.Level)
        {
            m_LockObj.SetActive(true);
            m_LockLab.text = StrDictionary.GetClientDictionaryString("#{7809}", skillPos);
        }
        else
        {
            m_LockObj.SetActive(false);
        }
    }

    /// <summary>
    /// A press starts a 0.2 s timer and release cancels it and closes any tooltip, so a short tap
    /// never opens one.
    /// </summary>
    void OnPress(bool bpress)
    {
        if (bpress)
        {
            Invoke("DelayTipsSkill", 0.2f);
        }
        else
        {
            CancelInvoke("DelayTipsSkill");
            if (UIBattle.Ins != null)
            {
                UIBattle.Ins.StopTipsSkill();
            }
        }
    }


    public void SystemChoose()
    {
        m_SystemChoose = true;
        OnClick();
        
    }

    void OnClick()
    {
        if (null == BattleController.CurBattleController)
            return;

        if (objData == null || objData.Obj == null)
        {
            return;
        }

        // Ignored unless the controller approves the skill; user clicks are also ignored while the
        // environment is changing.
        if (!BattleController.CurBattleController.CheckSkillCanUse(objData.Obj, ExTab, BaseTab, index))
            return;
        //如果tutorial不是自动触发节点，则提前return,listype还是不禁用的
        //加的这段代码为了解决弹出tutorial对话框之后继续轮盘转动的问题
        if (!m_SystemChoose && BattleController.CurBattleController.IsChangingEnv)
            return;

		//添加MSDK数据
		if (BeforeLoginSceneLogic.IsStoryBeforeLogin)
		{
			MsdkReportData.RecordData(MsdkReportData.REPORTSTEP.SelectSkill);
		}

        OnSelected();

        if (UIBattle.Ins != null)
        {
            UIBattle.Ins.OnSkillSelected(this);
            if (false == m_SystemChoose)
            {
                UIBattle.Ins.UpdateTutorialOnSkillClick();
            }
        }
        m_SystemChoose = false;
    }

    void DelayTipsSkill()
    {
        if (UIBattle.Ins != null)
        {
            UIBattle.Ins.TipsSkill(ExTab, BaseTab, isSkillValid);
        }
    }

    public void FadeIn(float time = 0.1f, float alphaTime = 0.05f)
    {
        gameObject.SetActive(true);

        // Activates the button before tweening; onFinished is cleared so a Del hook left by
        // FadeOut cannot hide it again.
        tween = TweenTransform.Begin(this.gameObject, time, from, to);
        tween.onFinished.Clear();
        tween.method = UITweener.Method.EaseInOut;

        tweenAlpha = TweenAlpha.Begin(this.gameObject, alphaTime, 1f, 0f);
    }

    public void FadeOut(float time = 0.1f, float alphaTime = 0.05f)
    {
        tween = TweenTransform.Begin(this.gameObject, time, to, from);
        tween.onFinished.Clear();
        tween.method = UITweener.Method.EaseInOut;
        // Hides the object when the move back finishes.
        tween.AddOnFinished(new EventDelegate.Callback(Del));

        tweenAlpha = TweenAlpha.Begin(this.gameObject, alphaTime, 0f, 0f);
    }

    void Del()
    {
        this.gameObject.SetActive(false);
    }
}
