/*
 * Fills a card detail panel for the card currently held by CardInfoWindow. On enable it looks the
 * card up in the player's card bag by Guid, or takes the hire card from CardThemeTool, and then
 * fills in the level, stars, experience, attribute labels, skills, awakening icon and the
 * information/set toggle. Clicking a skill opens a tip panel through ShowSkillTip, and clicking
 * the same skill again closes it. m_TipSkillIndex and m_EnhanceSkillLevelList hold that tip state
 * and are reset on disable. HandleCardUpdate redraws both the panel and any open tip.
 */
using Games;
using Games.Table;
using UnityEngine;

public class CardInformationWindow : MonoBehaviour
{
    /// <summary>
    /// Assigned in OnEnable and cleared in OnDisable, so Instance is null whenever this window is
    /// not enabled.
    /// </summary>
    static CardInformationWindow m_Instance = null;

    [SerializeField]
    public UISprite m_EnvironmentIcon = null;
    [SerializeField]
    public UILabel m_LevelLabel = null;
    [SerializeField]
    public GameObject[] m_StarSprite = null;

    [SerializeField]
    public UILabel m_ExpLabel = null;
    [SerializeField]
    public UISlider m_ExpSlider = null;

    [SerializeField]
    public UISprite m_AttackGrowUpIcon = null;
    [SerializeField]
    public UILabel m_AttackLabel = null;
    [SerializeField]
    public UISprite m_MaxHPGrowUpIcon = null;
    [SerializeField]
    public UILabel m_MaxHPLabel = null;
    [SerializeField]
    public UISprite m_DefenceGrowUpIcon = null;
    [SerializeField]
    public UILabel m_DefenceLabel = null;
    [SerializeField]
    public UISprite m_SpeedGrowUpIcon = null;
    [SerializeField]
    public UILabel m_SpeedLabel = null;

    [SerializeField]
    public UILabel m_CritChanceLabel = null;
    [SerializeField]
    public UILabel m_CritEffectLabel = null;
    [SerializeField]
    public UILabel m_ImpactChanceLabel = null;
    [SerializeField]
    public UILabel m_ImpactResistLabel = null;

    [SerializeField]
    public GameObject[] m_SkillItem = null;
    [SerializeField]
    public UITexture[] m_SkillIcon = null;
    [SerializeField]
    public UILabel[] m_SkillLevelLabel = null;

    /// <summary>
    /// Static, so the information/set choice carries over between openings of the window;
    /// OnInformationSetClick flips it and InitCard forces it back to true for cards whose class id
    /// is not zero.
    /// </summary>
    static public bool m_CurShowInformation = true;

    #region CustomSkill
    [SerializeField]
    public GameObject[] m_SkillChoose = null;
    [SerializeField]
    public GameObject[] m_SkillChangeIcon = null;
    [SerializeField]
    public GameObject m_NormalSkillObject = null;

    [SerializeField]
    public GameObject m_MaterialCardSkill = null;
    [SerializeField]
    public UILabel m_MaterialCardSkillLabel = null;

    [SerializeField]
    public GameObject m_SkillTipWindow = null;
    [SerializeField]
    public UITexture m_TipSkillIcon = null;
    [SerializeField]
    public UILabel m_TipSkillLevelLabel = null;
    [SerializeField]
    public UILabel m_TipSkillNameLabel = null;
    [SerializeField]
    public UILabel[] m_SkillDamageTypeLabel = null;

    [SerializeField]
    public UILabel m_SkillFirstDescLabel = null;

    [SerializeField]
    public UIScrollView m_SkillEnhanceScroll = null;
    [SerializeField]
    public UILabel[] m_SkillEnhanceDescLabel = null;

    [SerializeField]
    public UIScrollView m_SkillEnvironmentScroll = null;
    [SerializeField]
    public UITable m_SkillEnvironmentTable = null;

    [SerializeField]
    public GameObject m_SkillTipChangeBtn = null;

    [SerializeField]
    public UILabel m_SkillTypeLabel = null;
    [SerializeField]
    public UIWidget m_SkillDescLabel = null;

    [SerializeField]
    public GameObject m_InformationObject = null;
    [SerializeField]
    public CardSetWindow m_CardSetWindow = null;
    [SerializeField]
    public GameObject m_InformationSetBtn = null;
    [SerializeField]
    public UISprite m_InformationSetBtnSprite = null;

    [SerializeField]
    public UISprite m_AwakeningIcon = null;
    [SerializeField]
    public UIGrid m_AwakeingGrid = null;
    #endregion

    /// <summary>
    /// Card being shown; when it is null after the lookup in OnEnable, nothing is drawn.
    /// </summary>
    private Card m_Card = null;

    /// <summary>
    /// NGUI colour tags; the first prefixes the base part of each attribute label and the second
    /// the bonus part appended after it.
    /// </summary>
    private const string BaseAttrColor = "[46190E]";
    private const string RefixAttrColor = "[C7460F]";

    #region Properties
    public static CardInformationWindow Instance
    {
        get
        {
            return m_Instance;
        }
    }
    #endregion

    void OnEnable()
    {
        m_Instance = this;

        // The bag lookup runs first, and a hire card then replaces its result, so hire cards are
        // shown even though they come from CardThemeTool.
        if (CardInfoWindow.Instance != null
            && CardInfoWindow.Instance.Card != null) {
            m_Card = GameManager.PlayerDataPool.PlayerCardBag.GetCard(CardInfoWindow.Instance.Card.Guid);

            if (CardThemeTool.IsHireCard(CardInfoWindow.Instance.Card.Guid)
                && CardThemeTool.Data() != null)
            {
                m_Card = CardThemeTool.Data().HireCard;
            }
        }

        // Without a card, every widget and the tip window keep whatever state they had before.
        if (m_Card == null) {
            return;
        }

        // The tip always starts closed because OnDisable has reset m_TipSkillIndex to -1.
        m_SkillTipWindow.SetActive(false);

        InitCard();
        UpdateAwakeing();

        UpdateInformationSetBtnShow();
    }

    void OnDisable()
    {
        m_Instance = null;
        m_Card = null;

        // Resetting to -1 makes the first skill click after reopening open a tip instead of being
        // treated as a close.
        m_TipSkillIndex = -1;
        m_EnhanceSkillLevelList.Clear();
    }

    private void InitCard()
    {
        if (null == m_Card) {
            return;
        }

        if (null != m_EnvironmentIcon) {
            m_EnvironmentIcon.spriteName = CardTool.GetCardInfoEnvironmentIcon(m_Card.GetEnvironmentType());
        }

        if (null != m_LevelLabel) {
            m_LevelLabel.text = StrDictionary.GetClientDictionaryString("#{6109}", m_Card.Level, m_Card.GetLevelMax());
        }

        // Shows the first Star sprites and hides the rest; Star 3 with five sprites shows indices
        // 0 to 2.
        for (int i = 0; i < m_StarSprite.Length; ++i) {
            if (null == m_StarSprite[i]) {
                continue;
            }
            if (i < m_Card.Star) {
                m_StarSprite[i].SetActive(true);
            } else {
                m_StarSprite[i].SetActive(false);
            }                               
        }

        if (null != m_ExpLabel) {
            m_ExpLabel.text = string.Format("{0}/{1}", m_Card.GetExp_UIShow(), m_Card.GetLevelUpNeedExp_UIShow());
        }
        if (null != m_ExpSlider) {
            // Cast to float so the ratio is fractional; 40 of 100 experience gives a slider value
            // of 0.4.
            m_ExpSlider.value = (float)m_Card.GetExp_UIShow() / (float)m_Card.GetLevelUpNeedExp_UIShow();
        }

        // attack
        m_AttackGrowUpIcon.spriteName = CardTool.GetGrowUpIconName(m_Card.GetGrowUpValue(AttrType.Attack));
        // Each attribute label shows the base value and appends the bonus only when it is
        // positive; a base of 120 with a bonus of 15 reads "120 +15", and a bonus of 0 shows just
        // "120".
        m_AttackLabel.text = string.Format("[c]{0}{1}[-][/c]", BaseAttrColor, m_Card.GetBaseAttrValue(AttrType.Attack));
        int attackRefix = m_Card.GetRefixAttrValueSelf(AttrType.Attack);
        if (attackRefix > 0) {
            m_AttackLabel.text += string.Format(" [c]{0}+{1}[-][/c]", RefixAttrColor, attackRefix);
        }

        // max hp
        m_MaxHPGrowUpIcon.spriteName = CardTool.GetGrowUpIconName(m_Card.GetGrowUpValue(AttrType.MaxHP));
        m_MaxHPLabel.text = string.Format("[c]{0}{1}[-][/c]", BaseAttrColor, m_Card.GetBaseAttrValue(AttrType.MaxHP));
        int maxHPRefix = m_Card.GetRefixAttrValueSelf(AttrType.MaxHP);
        if (maxHPRefix > 0) {
            m_MaxHPLabel.text += string.Format(" [c]{0}+{1}[-][/c]", RefixAttrColor, maxHPRefix);
        }

        // defence
        m_DefenceGrowUpIcon.spriteName = CardTool.GetGrowUpIconName(m_Card.GetGrowUpValue(AttrType.Defense));
        m_DefenceLabel.text = string.Format("[c]{0}{1}[-][/c]", BaseAttrColor, m_Card.GetBaseAttrValue(AttrType.Defense));
        int defenceRefix = m_Card.GetRefixAttrValueSelf(AttrType.Defense);
        if (defenceRefix > 0) {
            m_DefenceLabel.text += string.Format(" [c]{0}+{1}[-][/c]", RefixAttrColor, defenceRefix);
        }

        // speed
        m_SpeedGrowUpIcon.spriteName = CardTool.GetSpeedGrowUpIconName(m_Card.GetGrowUpValue(AttrType.Speed));
        m_SpeedLabel.text = string.Format("[c]{0}{1}[-][/c]", BaseAttrColor, m_Card.GetBaseAttrValue(AttrType.Speed));
        int speedRefix = m_Card.GetRefixAttrValueSelf(AttrType.Speed);
        if (speedRefix > 0) {
            m_SpeedLabel.text += string.Format(" [c]{0}+{1}[-][/c]", RefixAttrColor, speedRefix);
        }

        // critchance
        m_CritChanceLabel.text = string.Format("[c]{0}{1}%[-][/c]", BaseAttrColor, (int)(m_Card.GetBaseAttrValue(AttrType.CritChance) / 100.0f));
        int critChanceRefix = m_Card.GetRefixAttrValueSelf(AttrType.CritChance);
        if (critChanceRefix > 0) {
            m_CritChanceLabel.text += string.Format(" [c]{0}+{1}%[-][/c]", RefixAttrColor, (int)(critChanceRefix / 100.0f));
        }

        // crit effect
        m_CritEffectLabel.text = string.Format("[c]{0}{1}%[-]", BaseAttrColor, (int)(m_Card.GetBaseAttrValue(AttrType.CritEffect) / 100.0f));
        int critEffectRefix = m_Card.GetRefixAttrValueSelf(AttrType.CritEffect);
        if (critEffectRefix > 0) {
            m_CritEffectLabel.text += string.Format(" [c]{0}+{1}%[-][/c]", RefixAttrColor, (int)(critEffectRefix / 100.0f));
        }

        // impact chance
        m_ImpactChanceLabel.text = string.Format("[c]{0}{1}%[-]", BaseAttrColor, (int)(m_Card.GetBaseAttrValue(AttrType.ImpactChance) / 100.0f));
        int impactChanceRefix = m_Card.GetRefixAttrValueSelf(AttrType.ImpactChance);
        if (impactChanceRefix > 0) {
            m_ImpactChanceLabel.text += string.Format(" [c]{0}+{1}%[-][/c]", RefixAttrColor, (int)(impactChanceRefix / 100.0f));
        }

        // impact resist
        m_ImpactResistLabel.text = string.Format("[c]{0}{1}%[-]", BaseAttrColor, (int)(m_Card.GetBaseAttrValue(AttrType.ImpactResist) / 100.0f));
        int impactResistRefix = m_Card.GetRefixAttrValueSelf(AttrType.ImpactResist);
        if (impactResistRefix > 0) {
            m_ImpactResistLabel.text += string.Format(" [c]{0}+{1}%[-][/c]", RefixAttrColor, (int)(impactResistRefix / 100.0f));
        }

        // Class id zero takes the full skill list and the set window; any other class id shows a
        // single skill description panel instead.
        if (m_Card.GetClassId() == 0)
        {
            if (null != m_CardSetWindow) {
                m_CardSetWindow.Init(m_Card);
            }

            if (null != m_InformationSetBtn) {
                m_InformationSetBtn.SetActive(true);
            }

            m_NormalSkillObject.SetActive(true);
            m_MaterialCardSkill.SetActive(false);

            // The loop stops at the shortest of the six arrays, so a skill count longer than the
            // configured widgets cannot index past them.
            for (int index = 0; index < m_SkillIcon.Length && index < m_SkillLevelLabel.Length
                 && index < m_Card.SkillLevel.Length && index < m_SkillChoose.Length
                 && index < m_SkillItem.Length && index < m_SkillChangeIcon.Length; ++index)
            {
                // Clears every selection highlight; InitSkillTips switches one back on for the tip
                // that is open.
                m_SkillChoose[index].SetActive(false);

                if (!m_Card.IsHaveSkill(index)) {
                    m_SkillItem[index].SetActive(false);
                    continue;
                } else {
                    m_SkillItem[index].SetActive(true);
                }

                // skill icon
                AssetManager.SetIconSkillTexture(m_SkillIcon[index], m_Card.GetSkillIcon(index));
                // skill level
                m_SkillLevelLabel[index].text = m_Card.SkillLevel[index].ToString();

                // The change icon appears only at maximum awakening and only for skills that allow
                // an awakening change.
                m_SkillChangeIcon[index].SetActive(m_Card.Awakening == m_Card.GetMaxAwakening()
                                                   && m_Card.IsSkillCanChangeAwakening(index));
            }
        }
        else
        {
            // Forced to true so that UpdateInformationSetBtnShow, which OnEnable calls next, shows
            // the information object rather than the set window, whose button is hidden here.
            m_CurShowInformation = true;

            if (null != m_InformationSetBtn) {
                m_InformationSetBtn.SetActive(false);
            }

            m_NormalSkillObject.SetActive(false);
            m_MaterialCardSkill.SetActive(true);

            // The description comes from the card's current skill at index 0.
            Tab_SkillDesc skillDesc = TableManager.GetSkillDescByID(m_Card.GetCurSkillExId(0), 0);
            if (skillDesc != null) {
                m_MaterialCardSkillLabel.text = skillDesc.SkillInfo;
            }
        }
    }

    #region CustomSkill Event
    /// <summary>
    /// The three click handlers map to skill indices 0, 1 and 2.
    /// </summary>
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

    void ShowSkillTip(int index)
    {
        // Clicking the skill whose tip is already open closes it; any other valid index rebuilds
        // the tip for that skill.
        if (index < 0 || index >= m_SkillChoose.Length) {
            return;
        }

        if (m_TipSkillIndex == index) {
            OnSkillTipCloseClick();
        }
        else {
            InitSkillTips(index);
        }
    }

    void InitSkillTips(int index)
    {
        if (null == m_Card) {
            return;
        }

        // When HandleCardUpdate passes -1 because no tip is open, the method returns here and
        // leaves the tip closed.
        if (index < 0 || index >= m_Card.SkillLevel.Length
            || index >= m_SkillChoose.Length)
        {
            return;
        }

        Tab_SkillEx skillEx = m_Card.GetCurSkillEx(index);
        if (null == skillEx) {
            return;
        }

        Tab_SkillDesc skillDesc = TableManager.GetSkillDescByID(skillEx.Id, 0);
        if (null == skillDesc) {
            return;
        }

        // The index is stored only after both table lookups succeed, so a failed lookup leaves the
        // previous tip state untouched.
        m_TipSkillIndex = index;

        int skillLevel = m_Card.SkillLevel[index];

        // Clears all highlights first so that only the chosen skill stays marked.
        for (int i = 0; i < m_SkillChoose.Length; ++i) {
            m_SkillChoose[i].SetActive(false);
        }

        m_SkillChoose[index].SetActive(true);

        m_SkillTipWindow.SetActive(true);

        // skill icon
        AssetManager.SetIconSkillTexture(m_TipSkillIcon, m_Card.GetSkillIcon(index));

        // skill level
        m_TipSkillLevelLabel.text = skillLevel.ToString();

        // skill name
        m_TipSkillNameLabel.text = m_Card.GetSkillName(index);

        m_SkillTipChangeBtn.SetActive(m_Card.Awakening == m_Card.GetMaxAwakening()
                                      && m_Card.IsSkillCanChangeAwakening(index));

        // skill damage type
        for (int i = 0; i < m_SkillDamageTypeLabel.Length; ++i)
        {
            // Labels beyond the description's damage-type count are blanked; two types with three
            // labels leave the third empty.
            m_SkillDamageTypeLabel[i].text = i < skillDesc.getDamageTypeCount()
                ? Utils.GetSkillDamageTypeName(skillDesc.GetDamageTypebyIndex(i))
                : string.Empty;
        }

        // skill first desc
        m_SkillFirstDescLabel.text = skillDesc.SkillInfo.Replace("#r", "\n");

        // skill environment desc
        m_SkillEnvironmentScroll.ResetPosition();

        // skill enhance desc
        for (int i = 0; i < m_SkillEnhanceDescLabel.Length; ++i)
        {
            m_SkillEnhanceDescLabel[i].gameObject.SetActive(false);
        }

        // Walks the whole SkillEx table and takes the first row of each entry. Rows that are not
        // enhancements of the current skill, or whose Level is already shown, are skipped. Labels
        // are filled in order until they run out.
        m_EnhanceSkillLevelList.Clear();
        int showDescCount = 0;
        foreach (var subEx in TableManager.GetSkillEx())
        {
            if (showDescCount >= m_SkillEnhanceDescLabel.Length) {
                break;
            }

            if (null == subEx.Value || subEx.Value.Count < 1) {
                continue;
            }

            Tab_SkillEx subSkillEx = subEx.Value[0];
            if (null == subSkillEx) {
                continue;
            }

            // Only the first enhancement found for each Level is shown.
            if (m_EnhanceSkillLevelList.Contains(subSkillEx.Level))
            {
                continue;
            }

            if (!CardTool.IsCardEnhanceSkill(skillEx.Id, subSkillEx.Id))
            {
                continue;
            }

            Tab_SkillDesc subSkillDesc = TableManager.GetSkillDescByID(subSkillEx.Id, 0);
            if (subSkillDesc == null)
                continue;

            // 如果是卡牌进阶技能
            m_SkillEnhanceDescLabel[showDescCount].gameObject.SetActive(true);
            // An extra colour tag is added when the card's skill level is below the entry's Level;
            // at skill level 2, a Level 3 entry gets the tag and a Level 2 entry does not.
            m_SkillEnhanceDescLabel[showDescCount].text = ((skillLevel < subSkillEx.Level ? "[c][857E7A]" : string.Empty)
                                                           + subSkillDesc.EnhanceDesc
                                                           + "[-][/c]");

            showDescCount++;
            m_EnhanceSkillLevelList.Add(subSkillEx.Level);
        }

        m_SkillEnhanceScroll.ResetPosition();
    }

    /// <summary>
    /// The range check lets this run safely when no tip is open, where the index is -1.
    /// </summary>
    public void OnSkillTipCloseClick()
    {
        m_SkillTipWindow.SetActive(false);

        if (0 <= m_TipSkillIndex && m_TipSkillIndex < m_SkillChoose.Length) {
            m_SkillChoose[m_TipSkillIndex].SetActive(false);
        }

        m_TipSkillIndex = -1;
    }

    public void OnSkillTipChangeClick()
    {
        // Opens the awakening skill window in Change mode for the card shown here.
        CardAwakeningSkillWindow.Show(m_Card, CardAwakeningSkillTips.ShowType.Change);
    }

    /// <summary>
    /// -1 means no tip is open; otherwise it holds the skill index whose tip is displayed.
    /// </summary>
    private int m_TipSkillIndex = -1;

    /// <summary>
    /// Enhancement Levels already listed in the open tip, used to skip duplicates; it is cleared on
    /// each rebuild and on disable.
    /// </summary>
    private System.Collections.Generic.List<int> m_EnhanceSkillLevelList = new System.Collections.Generic.List<int>();
    #endregion

    private void UpdateAwakeing()
    {
        if (m_Card == null) {
            return;
        }

        // The awakening icon is shown only above zero, and the grid is repositioned after the
        // change so the layout follows it.
        if (m_Card.Awakening > 0)
        {
            m_AwakeningIcon.gameObject.SetActive(true);
            m_AwakeningIcon.spriteName = CardTool.GetAwakeningIcon(m_Card.Awakening);
        }
        else
        {
            m_AwakeningIcon.gameObject.SetActive(false);
        }

        m_AwakeingGrid.Reposition();
    }

    public void OnInformationSetClick()
    {
        if (null == m_Card) {
            return;
        }

        // Hire cards cannot switch views; a notice is shown instead and the flag is left
        // unchanged.
        if (CardThemeTool.IsHireCard(m_Card.Guid))
        {
            Utils.CenterNotice("#{12859}");
            return;
        }
            
        m_CurShowInformation = !m_CurShowInformation;
        UpdateInformationSetBtnShow();
    }

    void UpdateInformationSetBtnShow()
    {
        if (null == m_Card) {
            return;
        }

        // The button sprite is tinted cyan for hire cards and white otherwise.
        if (CardThemeTool.IsHireCard(m_Card.Guid))
        {
            m_InformationSetBtnSprite.color = Color.cyan;
        }
        else
        {
            m_InformationSetBtnSprite.color = Color.white;
        }

        // The information object and the set window are shown in turn, never together: the set
        // window takes the opposite of the information object's state.
        m_InformationObject.SetActive(m_CurShowInformation);

        if (null != m_CardSetWindow) {
            m_CardSetWindow.gameObject.SetActive(!m_InformationObject.activeSelf);
        }
    }

    /// <summary>
    /// Redraws from the current m_Card and rebuilds the tip at m_TipSkillIndex, so an open tip
    /// stays in step with the new values.
    /// </summary>
    public void HandleCardUpdate()
    {
        InitCard();
        InitSkillTips(m_TipSkillIndex);
    }
}
