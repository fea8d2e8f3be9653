/*
 * Shows one roguelike equip's frame, icon, name, attribute rows and skill description, all read
 * from the equip table. Show with an equip object keeps it, so the equip or unequip button can
 * hand it to the card window. Show with only an ID hides both buttons and keeps no equip. Each
 * button handler forwards to RoguelikeCardWindow and then hides the window, whose OnDisable clears
 * the stored equip.
 */
using UnityEngine;
using Games.GlobeDefine;
using Games.Table;

public class RoguelikeEquipTipsWindow : MonoBehaviour
{
    public UISprite m_ColorIcon;
    public UISprite m_EquipIcon;
    public UILabel m_NameLabel;
    public RoguelikeEquipAttrItem[] m_AttrItem;
    public UILabel m_SkillDescLabel;
    public GameObject m_EquipBtn;
    public GameObject m_UnEquipBtn;

    private ProtobufPacket._RoguelikeEquip m_Equip;

    /// <summary>
    /// Clearing on hide means the buttons never act on an equip from an earlier showing.
    /// </summary>
    void OnDisable()
    {
        m_Equip = null;
    }

    public void Show(ProtobufPacket._RoguelikeEquip equip, bool bEquiped)
    {
        if (equip == null)
        {
            return;
        }

        gameObject.SetActive(true);

        ShowAttr(equip.EquipId);

        // bEquiped decides which single button appears: an equipped item offers unequip, an
        // unequipped one offers equip.
        m_EquipBtn.SetActive(!bEquiped);
        m_UnEquipBtn.SetActive(bEquiped);

        m_Equip = equip;
    }

    public void Show(int nEquipId)
    {
        gameObject.SetActive(true);

        ShowAttr(nEquipId);

        m_EquipBtn.SetActive(false);
        m_UnEquipBtn.SetActive(false);

        m_Equip = null;
    }

    private void ShowAttr(int nEquipId)
    {
        Tab_RoguelikeEquip pBaseData = TableManager.GetRoguelikeEquipByID(nEquipId, 0);
        if (pBaseData == null)
        {
            return;
        }

        m_ColorIcon.spriteName = RoguelikeTool.GetRoguelikeEquipColorIcon_Common(pBaseData.Rare);
        m_EquipIcon.spriteName = pBaseData.Icon;
        m_NameLabel.text = pBaseData.Name;

        // All rows are hidden first so that rows left over from an equip with more attributes do
        // not stay visible.
        for (int i = 0; i < m_AttrItem.Length; ++i)
        {
            m_AttrItem[i].gameObject.SetActive(false);
        }

        for (int i = 0; i < m_AttrItem.Length && i < pBaseData.getAttrRefixTypeCount(); ++i)
        {
            // A type of -1 marks the end of the table's attribute list; later slots are not read.
            if (pBaseData.GetAttrRefixTypebyIndex(i) == -1)
            {
                break;
            }

            m_AttrItem[i].gameObject.SetActive(true);
            m_AttrItem[i].Init(pBaseData.GetAttrRefixTypebyIndex(i), pBaseData.GetAttrRefixValuebyIndex(i));
        }

        Tab_SkillEx pSkillData = TableManager.GetSkillExByID(pBaseData.SkillId, 0);
        if (pSkillData != null)
        {
            Tab_SkillBase pBaseData1 = TableManager.GetSkillBaseByID(pSkillData.BaseID, 0);
            if (pBaseData1 == null)
            {
                return;
            }

            m_SkillDescLabel.text = StrDictionary.GetDicByID(10789, pBaseData1.Name, pSkillData.Description);
        }
        else
        {
            m_SkillDescLabel.text = string.Empty;
        }
    }

    public void OnEquipClick()
    {
        if (RoguelikeCardWindow.Instance != null)
        {
            // The handler runs before the window is hidden, because hiding triggers OnDisable,
            // which clears m_Equip.
            RoguelikeCardWindow.Instance.HandleEquipTipsEquipClick(m_Equip);
        }

        gameObject.SetActive(false);
    }

    public void OnUnEquipClick()
    {
        if (RoguelikeCardWindow.Instance != null)
        {
            RoguelikeCardWindow.Instance.HandleEquipTipsUnEquipClick();
        }

        gameObject.SetActive(false);
    }

    public void OnCloseClick()
    {
        gameObject.SetActive(false);
    }
}
