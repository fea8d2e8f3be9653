/*
 * One selectable slot in the stone setup. The choose icon's active state is the selection itself,
 * which the root reads when counting and saving. Init sets the icon and the back-reference to the
 * root; a click toggles the icon and asks the root to refresh its buttons and tip text.
 */
using UnityEngine;

public class StoryCopyCardOrbmentItem : MonoBehaviour
{
	public enum SlotState
	{
		Normal,
		Empty,
	};
    private StoryCopyCardOrbmentRoot m_StoryCopyRoot;
    
	public UnityEngine.GameObject m_ChooseIcon;
	
	public void Init(bool bSet, StoryCopyCardOrbmentRoot storyCopy)
	{
        if (m_ChooseIcon != null)
        {
            m_ChooseIcon.SetActive(bSet);
        }
        
        m_StoryCopyRoot = storyCopy;
	}
	
	public void OnClick()
	{
        if (m_ChooseIcon != null)
        {
            if (m_ChooseIcon.activeSelf)
            {
                m_ChooseIcon.SetActive(false);
            }
            else
            {
                m_ChooseIcon.SetActive(true);
            }            
        }

        if (m_StoryCopyRoot != null)
        {
            m_StoryCopyRoot.UpdateAll();
        }
	}

    public void SetChoose(bool bSet)
    {
        if (m_ChooseIcon != null)
        {
            m_ChooseIcon.SetActive(bSet);
        }
    }
}
