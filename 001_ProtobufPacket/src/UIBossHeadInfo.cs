/*
 * Boss head panel in battle that shows the portrait, element icon, HP bar and label, buff icons,
 * and skill icons with cooldowns. OnEnable shows the tracked boss, or if there is none, the object
 * the current battle controller returns for the IsBoss predicate, and then resets the skill tip.
 * Refresh caches the boss and its BattleRoleData when the boss changes and redraws every part.
 * RefreshSkillIcon lays out part-one skills, then the boss's own skills, then part-two skills,
 * cloning the first icon when more slots are needed. Part skill counts are cached, so later
 * refreshes skip re-placing those parts and leave their icons in place.
 */
using System.Collections.Generic;
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;


public class UIBossHeadInfo : MonoBehaviour
{
    public DoubleBar hpBar;
    public UILabel hpNumLb;
    public UISprite headIcon;
    public UISprite m_envType;
    public UIGrid buffRoot;
    public UIGrid skillRoot;
    public BossSkillTips skillTips;
    public ShakeTransform shakeEffect;

    public static UIBossHeadInfo Ins;
    public static bool shouldShow { get; set; }

    /// <summary>
    /// Both lists are filled in Awake from existing children; buffIcons never grows, while
    /// skillIcons grows through SetSkillIconData.
    /// </summary>
    List<BuffIconItem> buffIcons;
    List<BossSkillIcon> skillIcons;
    BattleRoleData bossRoleData = null;

    Obj_Char m_objChar = null;
    /// <summary>
    /// Number of icons placed for each avatar part; 0 means the part's skills still need placing,
    /// and both counts reset when the boss changes.
    /// </summary>
    int m_avatarPart1SkillCount = 0;
    int m_avatarPart2SkillCount = 0;

    void Awake()
    {
        Ins = this;

        buffIcons = new List<BuffIconItem>(5);
        skillIcons = new List<BossSkillIcon>(5);
        buffRoot.GetComponentsInChildren<BuffIconItem>(buffIcons);
        skillRoot.GetComponentsInChildren<BossSkillIcon>(skillIcons);
    }

    void OnDestroy()
    {
        Ins = null;
    }

    void OnEnable()
    {
        Obj_Char obj = m_objChar;
        if (obj == null)
        {
            BattleController bc = BattleController.CurBattleController;
            if (bc == null)
            {
                return;
            }

            // With no controller or no matching boss, the method returns and the panel keeps its
            // previous content.
            Obj_Char o = bc.GetObj(Predics);
            if (o == null)
            {
                return;
            }
            else
            {
                obj = o;
            }
        }

        Refresh(obj);

        skillTips.OnClickBg();
    }

    bool Predics(Obj_Char objChar)
    {
        return objChar.IsBoss;
    }

    public void Refresh(Obj_Char bossChar)
    {
        if (bossChar == null)
        {
            return;
        }

        if (m_objChar != bossChar)
        {
            m_objChar = bossChar;
            bossRoleData = bossChar.BattleRoleData;               //保证头像上任没有被替换的情况下，对象最初的数据不会更改。

            m_avatarPart1SkillCount = 0;
            m_avatarPart2SkillCount = 0;
        }

        // Reads the cached bossRoleData rather than bossChar's current data; a missing role or
        // model config stops the refresh before the HP, buffs, skills and cooldowns update.
        Tab_RoleBaseAttr roleBaseAttr = TableManager.GetRoleBaseAttrByID(bossRoleData.RoleBaseID, 0);
        if (roleBaseAttr == null)
        {
            return;
        }

        Tab_CharModel charModel = TableManager.GetCharModelByID(roleBaseAttr.CharModelID, 0);
        if (charModel == null)
        {
            return;
        }

        AssetManager.SetSprite(headIcon, charModel.HeadPicAtlas, charModel.HeadPic);
        // A negative EnvType hides the element icon.
        if (roleBaseAttr.EnvType < 0)
        {
            m_envType.gameObject.SetActive(false);
        }
        else
        {
            m_envType.gameObject.SetActive(true);
            m_envType.spriteName = CardTool.GetBattleCardEnvTypeIconName(roleBaseAttr.EnvType);
        }
        RefreshSkillIcon();
        RefreshHP(bossRoleData, true);
        RefreshBuff(bossRoleData);
        RefreshCoolDown(bossChar);
    }

    /// <summary>
    /// 刷新技能图标
    /// </summary>
    public void RefreshSkillIcon()
    {
        // Each slot index advances only when SetSkillIconData places an icon, so skills of -1
        // leave no gaps. Example: part 1 places 2, the boss has 3 skills with one -1, and part 2
        // places 1, filling slots 0-4 and hiding the rest.
        if (null == m_objChar || null == bossRoleData || null == BattleController.CurBattleController)
        {
            return;
        }

        //自身技能数量
        int selfCount = bossRoleData.Skills.Count;

        int skillIconIndex = 0;
        //-------------------------------------------
        //先赋值部件一技能信息
        if (null != m_objChar.AvatarParts)
        {
            if (0 == m_avatarPart1SkillCount)
            {
                Obj_Char objPart = BattleController.CurBattleController.GetParts(m_objChar.AvatarParts.ID, E_AvatarPart.PARTS_1);
                if (null != objPart && null != objPart.BattleRoleData && null != objPart.BattleRoleData.Skills)
                {
                    for (int i = 0; i < objPart.BattleRoleData.Skills.Count; i++)
                    {
                        if (SetSkillIconData(objPart.BattleRoleData.Skills[i], skillIconIndex, objPart))
                        {
                            m_avatarPart1SkillCount++;
                            skillIconIndex++;
                        }
                    }
                }
            }
            else
            {
                // Part 1 was placed on an earlier refresh, so its slots are skipped and keep their
                // icons.
                skillIconIndex += m_avatarPart1SkillCount;
            }
        }

        //-------------------------------------------
        //然后添加自已的技能信息
        for (int i = 0; i < selfCount; i++)
        {
            // The boss's own skills, like part skills, advance the index only when placed.
            if (SetSkillIconData(bossRoleData.Skills[i], skillIconIndex, m_objChar))
            {
                skillIconIndex++;
            }
        }

        //-------------------------------------------
        //最后添加部件2的技能信息
        if (null != m_objChar.AvatarParts)
        {
            if (0 == m_avatarPart2SkillCount)
            {
                Obj_Char objPart = BattleController.CurBattleController.GetParts(m_objChar.AvatarParts.ID, E_AvatarPart.PARTS_2);
                if (null != objPart && null != objPart.BattleRoleData && null != objPart.BattleRoleData.Skills)
                {
                    for (int i = 0; i < objPart.BattleRoleData.Skills.Count; i++)
                    {
                        if (SetSkillIconData(objPart.BattleRoleData.Skills[i], skillIconIndex, objPart))
                        {
                            m_avatarPart2SkillCount++;
                            skillIconIndex++;
                        }
                    }
                }
            }
            else
            {
                skillIconIndex += m_avatarPart2SkillCount;
            }
        }

        //-------------------------------------------
        //隐藏多余的技能图标
        for (; skillIconIndex < skillIcons.Count; ++skillIconIndex)
        {
            BossSkillIcon skillIcon = skillIcons[skillIconIndex];
            skillIcon.gameObject.SetActive(false);
        }

        skillRoot.Reposition();
    }
    /// <summary>
    /// 设置技能图标数据
    /// </summary>
    private bool SetSkillIconData(int skillID, int skillIconIndex, Obj_Char connChar)
    {
        //技能ID检测
        if (-1 == skillID)
        {
            return false;
        }

        //技能图标索引检测
        if (skillIconIndex < 0)
        {
            return false;
        }

        if (null == skillIcons)
        {
            return false;
        }

        //创建技能图标
        if (skillIconIndex >= skillIcons.Count)
        {
            if (null == skillIcons || skillIcons.Count <= 0 || null == skillIcons[0])
            {
                return false;
            }

            Transform curTransform = skillIcons[0].transform.parent;
            for (int i = skillIcons.Count; i <= skillIconIndex; i++)
            {
                GameObject skillObj = GameObject.Instantiate(skillIcons[0].gameObject, curTransform) as GameObject;
                if (null == skillObj)
                {
                    return false;
                }
                skillObj.gameObject.SetActive(false);

                BossSkillIcon skillIcon = skillObj.GetComponent<BossSkillIcon>();
                if (null == skillIcon)
                {
                    return false;
                }

                skillIcons.Add(skillIcon);
            }
        }

        if (skillIconIndex >= 0 && skillIconIndex < skillIcons.Count)
        {
            BossSkillIcon skillIcon = skillIcons[skillIconIndex];
            skillIcon.gameObject.SetActive(true);
            skillIcon.Refresh(skillID, connChar);

            return true;
        }

        return false;
    }

    /// <summary>
    /// 部位死后需要刷新头怪技能
    /// </summary>
    public void RefreshSkillIconByPartDie(Obj_Char dieChar)
    {
        if (null == dieChar)
        {
            return;
        }

        // Only icons whose ConnChar is the dead part are updated; other icons are left as they
        // are.
        for (int i = 0; i < skillIcons.Count; i++)
        {
            if (skillIcons[i].ConnChar == dieChar)
            {
                skillIcons[i].RefreshIconForDieChar();
            }
        }
    }

    public void RefreshCoolDown(Obj_Char obj)
    {
        if (obj == null || obj.BattleRoleData == null)
        {
            return;
        }

        for (int i = 0; i < skillIcons.Count; ++i)
        {
            if (skillIcons[i].ConnChar == obj)                      //只刷新属主为指定的角色相关的头像。
            {
                skillIcons[i].RefreshCoolDown();
            }
        }
    }

    public void RefreshHP(BattleRoleData data, bool immediate = false)
    {
        if (data == null)
        {
            return;
        }

        if (!immediate)
        {
            // The bar fill is HP over MaxHP, e.g. 750 of 1000 gives 0.75 and the label reads
            // 750/1000; immediate uses SetValueImmediate instead of assigning value.
            hpBar.value = (float)data.HP / (float)data.MaxHP;
        }
        else
        {
            hpBar.SetValueImmediate((float)data.HP / (float)data.MaxHP);
        }
        hpNumLb.text = string.Format("{0}/{1}", data.HP, data.MaxHP);
    }

    public void Shake()
    {
        if (shakeEffect != null)
        {
            shakeEffect.Shake();
        }
    }

    public void RefreshBuff(BattleRoleData roleData)
    {
        if (roleData == null)
        {
            return;
        }

        List<ProtobufPacket.ImpactInfo> impactInfos = roleData.Impacts;
        if (impactInfos == null)
        {
            return;
        }

        // Fills buff slots in impact order and never clones new ones, so once every slot is used
        // the rest are dropped. Example: 7 shown impacts with 5 slots display only the first 5.
        int usedCount = 0;
        for (int i = 0; i < impactInfos.Count; ++i)
        {
            ProtobufPacket.ImpactInfo impactInfo = impactInfos[i];
            if (impactInfo.roundCount == 0)                     // 0回合的buff属于前端表现一种，此时不显示buff ui
            {
                continue;
            }

            if (!BuffIconItem.IsShowBuffIcon(impactInfo))
            {
                continue;
            }

            if (usedCount >= buffIcons.Count)
            {
                break;
            }
            else
            {
                BuffIconItem item = buffIcons[usedCount];
                item.SetActive(true);
                item.Refresh(impactInfo);
                usedCount++;
            }
        }

        // Unused slots are hidden before the grid is repositioned, so icons from a previous
        // refresh do not linger.
        for (int i = usedCount; i < buffIcons.Count; ++i)
        {
            BuffIconItem item = buffIcons[i];
            item.SetActive(false);
        }

        buffRoot.Reposition();
    }

    public void ShowSkillTips(Vector3 pos, int skillId)
    {
        skillTips.Refresh(pos, skillId);
    }

    public void SetActive(bool active)
    {
        gameObject.SetActive(active);
    }
}
