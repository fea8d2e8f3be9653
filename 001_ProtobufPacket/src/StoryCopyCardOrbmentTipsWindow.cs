/*
 * Shows the set attributes that apply to the current story level's quartz class. Show activates
 * the window and Refresh rebuilds the label from the quartz-set table. For each table group it
 * takes the first entry, keeps it when its NeedClassId matches the level's QuartzClass, and
 * appends its formatted attributes, one group per line.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.Table;

public class StoryCopyCardOrbmentTipsWindow : MonoBehaviour
{
    private static StoryCopyCardOrbmentTipsWindow m_Instance;
    public UILabel m_SetAttrLabel;

    public static StoryCopyCardOrbmentTipsWindow Instance
    {
        get { return m_Instance; }
    }

    void Awake()
    {
        m_Instance = this;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }
    
    public void Show()
    {
        this.gameObject.SetActive(true);
        Refresh();
    }

    private void Refresh()
    {
        StoryLevelData data = GameManager.PlayerDataPool.m_StoryLevelData;
        // Any early return leaves the previous label text in place, because the label is cleared
        // only after these checks pass.
        if (data == null)
        {
            return;
        }
        if (data.LevelId == -1)
        {
            return;
        }

        Tab_StoryLevelSub levelSub = Games.Table.TableManager.GetStoryLevelSubByID(data.LevelId, 0);
        if (levelSub == null)
        {
            return;
        }

        m_SetAttrLabel.text = string.Empty;

        int template = levelSub.QuartzClass;

        foreach (KeyValuePair<int, List<Tab_QuartzSet>> subID in TableManager.GetQuartzSet())
        {
            if (subID.Value == null || subID.Value.Count < 1)
            {
                continue;
            }
            // Only the first entry of each group is checked and shown; later entries in the group
            // are ignored.
            Tab_QuartzSet set = subID.Value[0];
            if (set == null)
            {
                continue;
            }


            if (set.NeedClassId != template)
            {
                continue;
            }

            // A newline goes in only before the second and later matches, so two matches give A,
            // newline, B with no leading or trailing newline.
            if (!string.IsNullOrEmpty(m_SetAttrLabel.text))
            {
                m_SetAttrLabel.text += "\n";
            }

            m_SetAttrLabel.text += QuartzTool.GetFormatSetAttr(set);
        }
    }

    public void OnClick()
    {
        Show();
    }
}
