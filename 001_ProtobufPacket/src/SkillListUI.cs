/*
 * Holds the skill buttons found under this object and the background tweens. Refresh binds slot i
 * to the role's skill i and hides slots with no skill or with a level-up, pet or tg80_HeroDetSkill
 * tag. FadeIn and FadeOut animate every button and the background together. The index accessors
 * let other code trigger or locate a slot, returning nothing for out-of-range indices.
 */
using Games.LogicObj;
using UnityEngine;

/// <summary>
/// 技能列表，用于管理左下角技能表现。
/// </summary>
public class SkillListUI : MonoBehaviour {

    public GameObject         bgTweenRoot;
    UITweener[]      bgTweens;

    SkillIconItem[]             SkillItems;

    //新的动画时间bg带动画，加快时间
    public float fadeInPosTime = 0.1f;

    public float fadeInAlphaTime = 0.15f;

    public float fadeOutPosTime = 0.1f;

    public  float fadeOutAlphaTime = 0.05f;

    void Awake()
    {
        // Collected once, inactive children included, so the slot count and order are fixed from
        // Awake on.
        this.SkillItems = GetComponentsInChildren<SkillIconItem>(true);
        this.bgTweens   = bgTweenRoot.GetComponentsInChildren<UITweener>(true);

    }

    public void FadeIn()
    {
        foreach (var item in SkillItems)
        {
            item.FadeIn(fadeInPosTime, fadeInAlphaTime);
        }

        bgTweenRoot.SetActive(true);
        foreach (var item in bgTweens)
        {
            item.onFinished.Clear();
            // FadeIn plays the background in reverse and FadeOut plays it forward; clearing
            // onFinished drops the Del hook so the root stays visible after fading in.
            item.PlayReverse();
        }
    }

    public void FadeOut()
    {
        foreach (var item in SkillItems)
        {
            item.FadeOut(fadeOutPosTime, fadeOutAlphaTime);
        }

        var isFirst = false;
        foreach (var item in bgTweens)
        {
            if (false == isFirst)
            {
                // Only the first tween hides the background root, so the deactivation happens once
                // per fade-out.
                item.AddOnFinished(new EventDelegate.Callback(Del)); // 第一个后需要进行关闭
                isFirst = true;
            }
            item.PlayForward();
        }
    }

    void Del()
    {
        this.bgTweenRoot.gameObject.SetActive(false);
    }

    /// <summary>
    /// 刷新技能列表
    /// </summary>
    /// <param name="roleData"></param>
    public void Refresh(BattleRoleData roleData)
    {
        // Skill tables come from the controller, so without it no slot changes.
        if (null == BattleController.CurBattleController)
        {
            return;
        }

        for (var i = 0; i < SkillItems.Length; i++)
        {
            var item = SkillItems[i];
            item.index = i;
            // Slots beyond the role's skill count are hidden.
            if (roleData.Skills.Count <= i)
            {
                item.gameObject.SetActive(false);
                continue;
            }

            // 检查技能基础tag 如果是升级或者宠物技能也过滤掉
            Games.Table.Tab_SkillEx tab ;
            Games.Table.Tab_SkillBase baseTab;

            // A failed table lookup also hides the slot.
            if(BattleController.CurBattleController.GetSkillTab(roleData.Obj, i, out baseTab, out tab))
            {
                // 在这里筛选 过滤不要的技能tag
                if((baseTab.SkillClass & (int)SKILL_TAG.tg20_LvUpSkill) != 0||
                   (baseTab.SkillClass & (int)SKILL_TAG.tg40_PetSkill)!=0 ||
                   (baseTab.SkillClass & (int)SKILL_TAG.tg80_HeroDetSkill)!=0 
                    )
                {
                    item.gameObject.SetActive(false);
                }
                else
                {
                    item.gameObject.SetActive(true);
                    item.Refresh(baseTab, tab, roleData);
                }
            }
            else
            {
                item.gameObject.SetActive(false);
            }
        }
    }

    public void TriggerClickSkill(int index)
    {
        // Out-of-range indices are ignored.
        if (index < 0 || index >= this.SkillItems.Length)
        {
            return;
        }

        var item = SkillItems[index];
        item.SystemChoose();
    }

    public SkillIconItem GetSkillItem(int index)
    {
        if (index < 0 || index >= this.SkillItems.Length)
        {
            return null;
        }

        var item = SkillItems[index];
        return item;
    }

    public GameObject GetSkillItemGameObject(int index)
    {
        var t = GetSkillItem(index);
        if (null != t)
        {
            return t.gameObject;
        }
        return null;
    }
}
