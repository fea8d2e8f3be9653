/*
 * Holds one refix entry of a quartz item, made of a refix type code, a value and a strengthen
 * level, and copies it to and from the protobuf _QUARTZATTR message. GetAttrRefixValue maps the
 * stored entry onto a requested stat. It reports the value as a percent, a flat addition or a
 * final value, depending on which refix code is stored. CleanUp sets the type to -1 and both
 * numbers to zero, which is also the state a new instance starts in.
 */
using UnityEngine;

public class QuartzAttr
{
    /// <summary>
    /// The constructor calls CleanUp, so every new instance starts from the same cleared values as
    /// the field initializers.
    /// </summary>
    public QuartzAttr()
    {
        CleanUp();
    }
    //数值清理
    public void CleanUp()
    {
        ///是否刷新
        m_RefixType = -1;
        ///更改数值
        m_AttrValue = 0;
        ///强化等级
        m_Strengthen = 0;
    }
    //拷贝
    public void CopyFrom(QuartzAttr attr)
    {
        // A null source leaves all three fields unchanged rather than clearing them.
        if (attr == null)
        {
            return;
        }
        ///是否刷新
        m_RefixType = attr.m_RefixType;
        ///更改数值
        m_AttrValue = attr.m_AttrValue;
        ///强化等级
        m_Strengthen = attr.m_Strengthen;
    }
    //协议数据转化为本地结构
    public void BuildFromProtoQuartzAttr(ProtobufPacket._QUARTZATTR attr)
    {
        // A null message is ignored, and the current field values are kept.
        if (attr == null)
        {
            return;
        }
        ///是否刷新
        m_RefixType = attr.AttrRefixType;
        ///更改数值
        m_AttrValue = attr.AttrValue;
        ///强化等级
        m_Strengthen = attr.Strengthen;
    }
    //本地结构转化为协议结构
    public void BuildProtoQuartzAttr(ProtobufPacket._QUARTZATTR attr)
    {
        // Writing into a null message is skipped. Otherwise all three fields of the given message
        // are overwritten with this entry's values.
        if (attr == null)
        {
            return;
        }
        ///是否刷新
        attr.AttrRefixType = m_RefixType;
        ///更改数值
        attr.AttrValue = m_AttrValue;
        ///强化等级
        attr.Strengthen = m_Strengthen;
    }
    //获取刷新的属性
    public bool GetAttrRefixValue(AttrType type, out int rPercent, out int rAdd, out int rFinal)
    {
        // All outputs start at zero, so only the one slot that matches, if any, carries
        // m_AttrValue. For example, a stored ER_ATTACKP with value 15, queried for Attack, gives
        // rPercent 15, rAdd 0 and rFinal 0.
        rPercent = 0;
        rAdd = 0;
        rFinal = 0;
        // Each stat case checks only its own refix codes, so a code that belongs to another stat
        // leaves all three outputs at zero.
        switch (type)
        {
            case AttrType.MaxHp: //生命 
                {
                    if (m_RefixType == (int)EquipRefixType.ER_MAXHANDP) // 妖兽生命比例
                    {
                        rPercent = m_AttrValue;
                    }
                    else if (m_RefixType == (int)EquipRefixType.ER_MAXHANP) // 妖兽生命数值
                    {
                        rAdd = m_AttrValue;

                    }
                    else if (m_RefixType == (int)EquipRefixType.ER_HPFINAL) // 妖兽最终生命值
                    {
                        rFinal = m_AttrValue;
                    }
                    break;
                }
            case AttrType.Attack: //攻击 
                {
                    if (m_RefixType == (int)EquipRefixType.ER_ATTACKP) // 妖兽攻击比例
                    {
                        rPercent = m_AttrValue;

                    }
                    else if (m_RefixType == (int)EquipRefixType.ER_ATTACK) // 妖兽攻击数值
                    {
                        rAdd = m_AttrValue;

                    }
                    else if (m_RefixType == (int)EquipRefixType.ER_ATTACKFINAL) // 妖兽最终攻击值
                    {
                        rFinal = m_AttrValue;
                    }
                    break;
                }
            case AttrType.Defense: //防御
                {
                    if (m_RefixType == (int)EquipRefixType.ER_DEFENCEP) // 妖兽防御比例
                    {
                        rPercent = m_AttrValue;

                    }
                    else if (m_RefixType == (int)EquipRefixType.ER_DEFENCE) // 妖兽防御数值
                    {
                        rAdd = m_AttrValue;

                    }
                    else if (m_RefixType == (int)EquipRefixType.ER_DEFENCEFINAL) // 妖兽最终防御值
                    {
                        rFinal = m_AttrValue;
                    }
                    break;
                }
            case AttrType.Speed: //速度
                {
                    if (m_RefixType == (int)EquipRefixType.ER_SPEEDP) // 妖兽速度比例
                    {
                        rPercent = m_AttrValue;
                    }
                    else if (m_RefixType == (int)EquipRefixType.ER_SPEEDNUM) // 妖兽速度数值
                    {
                        rAdd = m_AttrValue;
                    }
                    else if (m_RefixType == (int)EquipRefixType.ER_SPEEDFINAL) // 妖兽最终速度值
                    {
                        rFinal = m_AttrValue;
                    }
                    break;
                }
            // The crit and impact stats each have a single code and report only through rAdd,
            // never as a percent or a final value.
            case AttrType.CritChance: //暴击攻击的几率
                {
                    if (m_RefixType == (int)EquipRefixType.ER_SPILTFIGHTRATE) // 妖兽暴击几率
                    {
                        rAdd = m_AttrValue;
                    }
                    break;
                }
            case AttrType.CritEffect://暴击攻击的伤害效果增减
                {
                    if (m_RefixType == (int)EquipRefixType.ER_SPILTFIGHT) // 妖兽暴击效果
                    {
                        rAdd = m_AttrValue;
                    }
                    break;
                }
            case AttrType.ImpactChance: //几率攻击的几率
                {
                    if (m_RefixType == (int)EquipRefixType.ER_WEAKFIGHTRATE) // 妖兽眩晕减益几率
                    {
                        rAdd = m_AttrValue;
                    }
                    break;
                }

            case AttrType.ImpactResist://几率攻击抵抗的几率
                {
                    if (m_RefixType == (int)EquipRefixType.ER_WEAKFIGHT) // 妖兽眩晕抗性
                    {
                        rAdd = m_AttrValue;
                    }
                    break;
                }
            // Stat types without a case of their own leave all three outputs at zero.
            default:
                {
                    break;
                }
        }
        // The result is true on every path, including when nothing matched, so callers must read
        // the outputs to learn whether the entry applies.
        return true;
    }
    //是否刷新
    public int RefixType
    {
        get
        {
            return m_RefixType;
        }
    }
    //更改数值
    public int AttrValue
    {
        get
        {
            return m_AttrValue;
        }
    }
    //强化等级
    public int Strengthen
    {
        get
        {
            return m_Strengthen;
        }
    }

    ///是否刷新
    private int m_RefixType = -1;
    ///更改数值
    private int m_AttrValue;
    ///强化等级
    private int m_Strengthen= 0;
}
