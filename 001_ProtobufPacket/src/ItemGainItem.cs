/*
 * One acquisition-route button inside the item tips. Init labels it and shows either a lock or a
 * route icon, depending on whether the route is open. A click forwards the stored route index to
 * ItemTipsController unless another special UI is open.
 */
using UnityEngine;

/// <summary>
/// 物品跳转按钮
/// </summary>
public class ItemGainItem : MonoBehaviour
{
    public UILabel m_NameLabel;
    public UISprite m_GainIcon;
    public GameObject m_LockIcon;
    public GameObject m_Mask;

    /// <summary>
    /// Stays -1 until Init succeeds, so a click before then forwards -1.
    /// </summary>
    private int m_Index = -1;

    public void Init(Games.Item.Item item, int index, bool bOpen)
    {
        if (item == null)
        {
            return;
        }

        m_NameLabel.text = ItemGain.GetItemGainName(item, index);
        if (!bOpen)
        {
            m_GainIcon.gameObject.SetActive(false);
            m_LockIcon.SetActive(true);
        }
        else
        {
            m_GainIcon.gameObject.SetActive(SpecialUIManager.s_openUIType == SpecialUIManager.ENUM_UITYPE.ENUM_UITYPE_NONE);
            m_LockIcon.SetActive(false);
        }

        if (null != m_Mask)
        {
            m_Mask.SetActive(IsMask());
        }
        
        m_Index = index;
    }

    void OnClick()
    {
        // Checked again at click time because the open special UI can change after Init ran.
        if (IsMask())//获取途径改为不可点击
        {
            Games.Utils.CenterNotice(9726, false);
            return;
        }
        if (null != ItemTipsController.Instance())
        {
            ItemTipsController.Instance().HandleItemGainItemClick(m_Index);
        }
    }

    /// <summary>
    /// 是否屏蔽点击事件（已有其他页面打开时禁止跳转）
    /// </summary>
    private bool IsMask()
    {
        if (SpecialUIManager.s_openUIType != SpecialUIManager.ENUM_UITYPE.ENUM_UITYPE_NONE)
        {
            return true;
        }
        else
        {
            return false;
        }
    }
    
}
