/*
 * Shows one entry of the equip bag and forwards icon and equip clicks, together with the stored
 * equip, to the open card window.
 */
using UnityEngine;

public class RoguelikeEquipItem : MonoBehaviour
{
    public UISprite m_EquipIcon;
    public UISprite m_ColorIcon;
    public UILabel m_NameLabel;

    private ProtobufPacket._RoguelikeEquip m_Equip;

    public void Init(ProtobufPacket._RoguelikeEquip equip)
    {
        if (equip == null)
        {
            return;
        }

        Games.Table.Tab_RoguelikeEquip pBaseData = Games.Table.TableManager.GetRoguelikeEquipByID(equip.EquipId, 0);
        if (pBaseData == null)
        {
            return;
        }

        m_EquipIcon.spriteName = pBaseData.Icon;
        m_ColorIcon.spriteName = RoguelikeTool.GetRoguelikeEquipColorIcon_Common(pBaseData.Rare);
        m_NameLabel.text = pBaseData.Name;

        // The equip is stored only after the table lookup succeeds, so an item whose equip ID has
        // no table row keeps its earlier equip.
        m_Equip = equip;
    }

    public void OnEquipClick()
    {
        // Clicks are dropped while no card window instance exists.
        if (RoguelikeCardWindow.Instance != null)
        {
            RoguelikeCardWindow.Instance.HandleEquipItemEquipClick(m_Equip);
        }
    }

    public void OnIconClick()
    {
        if (RoguelikeCardWindow.Instance != null)
        {
            RoguelikeCardWindow.Instance.HandleEquipItemIconClick(m_Equip);
        }
    }
}
