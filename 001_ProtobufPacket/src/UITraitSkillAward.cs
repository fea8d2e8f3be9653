/*
 * Lists one hero's trait skill awards in a wrapped list. Init loads the award ids and shows the
 * window, and UpdateUI rebuilds the list whenever awards are claimed or trait levels change while
 * it is enabled.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;

public class UITraitSkillAward : MonoBehaviour 
{
    public ListWrapController m_ListWrap;

    private List<int> m_Awards;

    public void OnEnable()
    {
        UIDelegate.OnTraitSkillAward += UpdateUI;
        UIDelegate.OnTraitSkillLevel += UpdateUI;
    }

    public void OnDisable()
    {
        UIDelegate.OnTraitSkillAward -= UpdateUI;
        UIDelegate.OnTraitSkillLevel -= UpdateUI;
    }

	public void Init( int nHeroId)
	{
		m_Awards = HeroTraitTool.GetTraitSkillAwardId(nHeroId);
		gameObject.SetActive(true);
        UpdateUI();
	}

	public void UpdateUI()
	{
		// With no awards the list is not initialised again, so it keeps its previous rows.
		if(m_Awards == null || m_Awards.Count <= 0)
		{
			return;
		}
		
		m_ListWrap.InitList(m_Awards.Count, OnUpdateItem,true);
    }
    
    /// <summary>
    /// Binds a row index to an award id; invalid indices and rows without an award item component
    /// are skipped.
    /// </summary>
    void OnUpdateItem(GameObject go, int index)
    {
        if(go == null)
        {
            return;
        }
        
        if(m_Awards == null)
        {
            return;
        }
        
        if(index < 0 || index >= m_Awards.Count)
        {
            return;
        }
        
        UITraitSkillAwardItem item = go.GetComponent<UITraitSkillAwardItem>();
        if(item == null)
        {
            return;
        }
        
        item.Init(m_Awards[index]);
    }
    
    public void OnClickClose()
    {
        gameObject.SetActive(false);
    }
}
