/*
 * Fills a card's attribute values, growth icons and skill slots, and shows a skill description tip
 * when a skill slot is clicked. Each time the component is enabled, it takes the card from
 * CardDynamicInfoWindow.CurCard, hides the tip and rebuilds the labels. OnDisable drops the card
 * and the tip index so the next enable starts fresh. m_TipSkillIndex ties together the click
 * handlers, the selection markers and the tip position, with -1 meaning no tip is open.
 */
using System;
using Games.Entity;
using Games.Table;
using UnityEngine;

/// <summary>
/// 卡牌成长,属性信息,技能和技能详细描述的Tips窗口
/// </summary>
public class CardDynamicInformationWindow : MonoBehaviour
{
    public UISprite m_AttackGrowUpIcon;          //攻击成长
    public UILabel m_AttackLabel;

    public UISprite m_MaxHPGrowUpIcon;           //最大生命成长
    public UILabel m_MaxHPLabel;

    public UISprite m_DefenceGrowUpIcon;        //防御成长
    public UILabel m_DefenceLabel;

    public UISprite m_SpeedGrowUpIcon;          //速度成长
    public UILabel m_SpeedLabel;

    public UILabel m_CritChanceLabel;           //暴击几率
    public UILabel m_CritEffectLabel;           //暴击效果

    public UILabel m_ImpactChanceLabel;          //减速几率
    public UILabel m_ImpactResistLabel;         //减速抵抗

    public GameObject[] m_SkillItem;
    public UITexture[] m_SkillIcon;             //技能图标
    public UILabel[] m_SkillLevelLabel;         //技能等级
    public GameObject[] m_SkillChoose;

    public GameObject m_SkillTipWindow;         //技能详细描述
    public UILabel m_TipSkillNameLabel;
    public UILabel m_SkillDescLabel;

    // The color of the description text when no positive or negative attribute modifier are given.
    private const string BaseAttrColor = "[46190E]";
    // The color of the description text when it have positive attribute modifier.
    private const string RefixAttrColor = "[C7460F]";

    private Card m_Card = null;
    /// <summary>
    /// Slot of the open tip, or -1; a second click on the same slot closes it.
    /// </summary>
    private int m_TipSkillIndex = -1;

    /// <summary>
    /// Local x position of the tip for skill slots 0, 1 and 2; the tip keeps its own y and z.
    /// </summary>
    private float[] m_SkillTipsPosArr = new float[] { -617f, -486.0f, -360.0f };

    /// <summary>
    /// Returns early when no info window or card is available, leaving the labels as they were.
    /// </summary>
    void OnEnable()
    {
        if (CardDynamicInfoWindow.Instance == null
            || CardDynamicInfoWindow.Instance.CurCard == null
            )
        { return; }

        m_Card = CardDynamicInfoWindow.Instance.CurCard;

        if (m_Card == null) { return; }

        m_SkillTipWindow.SetActive(false);

        InitCardAttr();
    }

    /// <summary>
    /// The four growable attributes show a growth icon plus the base value, with the refix bonus
    /// appended only when it is above zero; speed uses its own icon lookup. The four rate
    /// attributes are stored in hundredths of a percent: a base of 1550 becomes 1550 / 100f = 15.5,
    /// which is truncated to 15%.
    /// </summary>
    void InitCardAttr()
    {
        if (m_Card == null) { return; }

        m_AttackGrowUpIcon.spriteName = CardTool.GetGrowUpIconName(m_Card.GetGrowUpValue(AttrType.Attack));
        m_AttackLabel.text = string.Format("[c]{0}{1}[-][/c]", BaseAttrColor, m_Card.GetBaseAttrValue(AttrType.Attack));
        int AttackAddValue = m_Card.GetRefixAttrValueSelf(AttrType.Attack);
        if (AttackAddValue > 0) { m_AttackLabel.text += string.Format(" [c]{0}+{1}[-][/c]", RefixAttrColor, AttackAddValue); }

        m_MaxHPGrowUpIcon.spriteName = CardTool.GetGrowUpIconName(m_Card.GetGrowUpValue(AttrType.MaxHP));
        m_MaxHPLabel.text = string.Format("[c]{0}{1}[-][/c]", BaseAttrColor, m_Card.GetBaseAttrValue(AttrType.MaxHP));
        int MaxHPAddValue = m_Card.GetRefixAttrValueSelf(AttrType.MaxHP);
        if (MaxHPAddValue > 0) { m_MaxHPLabel.text += string.Format(" [c]{0}+{1}[-][/c]", RefixAttrColor, MaxHPAddValue); }

        m_DefenceGrowUpIcon.spriteName = CardTool.GetGrowUpIconName(m_Card.GetGrowUpValue(AttrType.Defense));
        m_DefenceLabel.text = string.Format("[c]{0}{1}[-][/c]", BaseAttrColor, m_Card.GetBaseAttrValue(AttrType.Defense));
        int DefenceAddValue = m_Card.GetRefixAttrValueSelf(AttrType.Defense);
        if (DefenceAddValue > 0) { m_DefenceLabel.text += string.Format(" [c]{0}+{1}[-][/c]", RefixAttrColor, DefenceAddValue); }

        m_SpeedGrowUpIcon.spriteName = CardTool.GetSpeedGrowUpIconName(m_Card.GetGrowUpValue(AttrType.Speed));
        m_SpeedLabel.text = string.Format("[c]{0}{1}[-][/c]", BaseAttrColor, m_Card.GetBaseAttrValue(AttrType.Speed));
        int SpeedAddValue = m_Card.GetRefixAttrValueSelf(AttrType.Speed);
        if (SpeedAddValue > 0) { m_SpeedLabel.text += string.Format(" [c]{0}+{1}[-][/c]", RefixAttrColor, SpeedAddValue); }

        m_CritChanceLabel.text = string.Format("[c]{0}{1}%[-][/c]", BaseAttrColor, (int)(m_Card.GetBaseAttrValue(AttrType.CritChance) / 100f));
        int CritChanceAddValue = m_Card.GetRefixAttrValueSelf(AttrType.CritChance);
        if (CritChanceAddValue > 0) { m_CritChanceLabel.text += string.Format(" [c]{0}+{1}%[-][/c]", RefixAttrColor, (int)(CritChanceAddValue / 100f)); }

        m_CritEffectLabel.text = string.Format("[c]{0}{1}%[-]", BaseAttrColor, (int)(m_Card.GetBaseAttrValue(AttrType.CritEffect) / 100f));
        int CritEffectAddValue = m_Card.GetRefixAttrValueSelf(AttrType.CritEffect);
        if (CritEffectAddValue > 0) { m_CritEffectLabel.text += string.Format(" [c]{0}+{1}%[-][/c]", RefixAttrColor, (int)(CritEffectAddValue / 100f)); }

        m_ImpactChanceLabel.text = string.Format("[c]{0}{1}%[-]", BaseAttrColor, (int)(m_Card.GetBaseAttrValue(AttrType.ImpactChance) / 100f));
        int ImpactChanceAddValue = m_Card.GetRefixAttrValueSelf(AttrType.ImpactChance);
        if (ImpactChanceAddValue > 0) { m_ImpactChanceLabel.text += string.Format(" [c]{0}+{1}%[-][/c]", RefixAttrColor, (int)(ImpactChanceAddValue / 100f)); }

        m_ImpactResistLabel.text = string.Format("[c]{0}{1}%[-]", BaseAttrColor, (int)(m_Card.GetBaseAttrValue(AttrType.ImpactResist) / 100f));
        int ImpactResistAddValue = m_Card.GetRefixAttrValueSelf(AttrType.ImpactResist);
        if (ImpactResistAddValue > 0) { m_ImpactResistLabel.text += string.Format(" [c]{0}+{1}%[-][/c]", RefixAttrColor, (int)(ImpactResistAddValue / 100f)); }

        // The loop stops at the shortest of the five arrays, so extra UI slots or skill levels are
        // left untouched. Every visited slot has its selection marker cleared, and slots for
        // skills the card lacks are hidden.
        for (int i = 0; i < m_SkillIcon.Length && i < m_SkillLevelLabel.Length && i < m_Card.SkillLevel.Length && i < m_SkillChoose.Length && i < m_SkillItem.Length; i++)
        {
            m_SkillChoose[i].SetActive(false);
            if (!m_Card.IsHaveSkill(i))
            {                
                m_SkillItem[i].SetActive(false);
                continue;
            }
            else
            {
                m_SkillItem[i].SetActive(true);
                AssetManager.SetIconSkillTexture(m_SkillIcon[i], m_Card.GetSkillIcon(i));
                m_SkillLevelLabel[i].text = m_Card.SkillLevel[i].ToString();
            }        
        }
    }

    public void OnSkillClick_1()
    {
        ShowSkillTip(0);
    }
    public void OnSkillClick_2()
    {
        ShowSkillTip(1);
    }
    public void OnSkillClick_3()
    {
        ShowSkillTip(2);
    }

    /// <summary>
    /// Opens the tip for a skill slot. The index must fall within the selection markers, and
    /// clicking the open slot again closes it. If the skill description row is missing, nothing
    /// changes and any open tip stays. The tip is deactivated and then reactivated so its
    /// components run OnDisable and OnEnable again.
    /// </summary>
    void ShowSkillTip(int index)
    {
        if (index < 0 || index >= m_SkillChoose.Length) { return; }

        if (m_TipSkillIndex == index)
        {
            OnSkillTipCloseClick();
            return;
        }

        if (m_Card == null) { return; }

        Tab_SkillDesc skillDesc = TableManager.GetSkillDescByID(m_Card.GetCurSkillExId(index, true), 0);
        if (skillDesc == null) { return; }

        m_TipSkillIndex = index;

        for (int i = 0; i < m_SkillChoose.Length; i++)
        {
            m_SkillChoose[i].SetActive(false);                 //清空所有选中标志
        }

        m_SkillChoose[index].SetActive(true);                 //设置选中标志

        m_TipSkillNameLabel.text = m_Card.GetSkillName(index);
        // The #r markers in the table text become line breaks.
        m_SkillDescLabel.text = skillDesc.SkillInfo.Replace("#r", "\n");

        m_SkillTipWindow.SetActive(false);
        m_SkillTipWindow.SetActive(true);

        MouseFollow();
    }
    /// <summary>
    /// Moves the tip to the fixed x position for the current slot; slots beyond the three entries
    /// leave it where it is. Example: slot 1 places it at x -486.
    /// </summary>
    void MouseFollow()
    {
        if (m_TipSkillIndex < 0 || m_TipSkillIndex >= m_SkillTipsPosArr.Length) { return; }

        m_SkillTipWindow.transform.localPosition = new Vector3(m_SkillTipsPosArr[m_TipSkillIndex], m_SkillTipWindow.transform.localPosition.y, m_SkillTipWindow.transform.localPosition.z);
        
    }

    public void OnSkillTipCloseClick()
    {
        m_SkillTipWindow.SetActive(false);

        if (0 <= m_TipSkillIndex && m_TipSkillIndex < m_SkillChoose.Length)
        {
            m_SkillChoose[m_TipSkillIndex].SetActive(false);        //清空当前选中
        }

        m_TipSkillIndex = -1;
    }

    /// <summary>
    /// The tip window itself is hidden on the next OnEnable.
    /// </summary>
    void OnDisable()
    {
        m_Card = null;
        m_TipSkillIndex = -1;
    }
}
