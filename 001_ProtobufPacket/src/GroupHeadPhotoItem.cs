/*
 * One selectable sprite in the group avatar grid. Init sets the sprite, its selection mark and the
 * equipped head frame, and a click hands the item to GroupCustomHead.Ins.ChooseEmoj, which toggles
 * marks through UpdateChoose.
 */
using UnityEngine;

public class GroupHeadPhotoItem : MonoBehaviour {

    [SerializeField] public UISprite m_Icon;

    [SerializeField] public GameObject m_ChooseIcon;

    [SerializeField] public UISprite m_uiFrameSprite;

    public void Init(string szIconName, bool bChoose)
    {
        m_Icon.spriteName = szIconName;
        m_ChooseIcon.SetActive(bChoose);
        if (m_uiFrameSprite != null)
        {
            m_uiFrameSprite.gameObject.SetActive(true);
            HeadFrameHandler.UpdateHeadFrameUI(m_uiFrameSprite, GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame);
        }
    }
    public void UpdateChoose(bool bChoose)
    {
        m_ChooseIcon.SetActive(bChoose);
    }
    public string GetIconName()
    {
        // The sprite name serves as the icon name that GroupCustomHead looks up in the user icon
        // table.
        return m_Icon.spriteName;
    }

    void OnClick()
    {
        if (GroupCustomHead.Ins != null)
        {
            GroupCustomHead.Ins.ChooseEmoj(this);
        }
    }
}
