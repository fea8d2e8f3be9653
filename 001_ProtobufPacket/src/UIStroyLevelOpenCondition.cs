/*
 * Window listing the open conditions of a sub-level: two fixed text lines first, then a minimum
 * level line when the rule row sets one above 0. The index i counts the labels used so far, so
 * each line takes the next free label and any left over are hidden.
 */
using UnityEngine;
using Games;
using Games.Table;

public class UIStroyLevelOpenCondition : MonoBehaviour
{
    public UILabel[] m_ConditionLab;

    int m_nLevelId;

    public void Init(int nLevelId)
    {
        Tab_StoryLevelSub subTab = TableManager.GetStoryLevelSubByID(nLevelId, 0);
        if (subTab == null)
        {
            return;
        }

        gameObject.SetActive(true);

        int i = 0;
        if (i < m_ConditionLab.Length)
        {
            m_ConditionLab[i].gameObject.SetActive(true);
            m_ConditionLab[i].text = StrDictionary.GetClientDictionaryString("#{7386}");
            i++;
        }


        if (i < m_ConditionLab.Length)
        {
            m_ConditionLab[i].gameObject.SetActive(true);
            m_ConditionLab[i].text = StrDictionary.GetClientDictionaryString("#{7388}");
            i++;
        }

        // The level line is added only when a label is free and the rule's MinLevel is positive;
        // otherwise the loop below hides that label. Example: three labels and MinLevel 0 leave
        // the third hidden.
        if (i < m_ConditionLab.Length)
        {
            Tab_CopySceneRule ruleTab = TableManager.GetCopySceneRuleByID(subTab.CopySceneRuleId, 0);
            if (ruleTab != null && ruleTab.MinLevel > 0)
            {
                m_ConditionLab[i].gameObject.SetActive(true);
                m_ConditionLab[i].text = StrDictionary.GetClientDictionaryString("#{7387}", ruleTab.MinLevel);
                i++;
            }
        }

        while (i < m_ConditionLab.Length)
        {
            m_ConditionLab[i].gameObject.SetActive(false);
            i++;
        }
    }

    public void OnCloseClick() 
    {
        gameObject.SetActive(false);
    }
}
