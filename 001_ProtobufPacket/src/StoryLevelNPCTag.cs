/*
 * Tab.Tag is a bit mask: 1 means coin, 2 means exp and 4 means chest. For example, Tag 5 shows the
 * coin and chest tags. Refresh repositions the grid so the visible tags pack together.
 */
using Games.Table;
using UnityEngine;

public class StoryLevelNPCTag : MonoBehaviour
{
    public void Refresh(Tab_StoryLevelWave tab)
    {
        if (tab == null)
        {
            return;
        }
        coinTag.SetActive((tab.Tag & 1) != 0);
        expTag.SetActive((tab.Tag & 2) != 0);
        chestTag.SetActive((tab.Tag & 4) != 0);
        grid.Reposition();

    }
    public GameObject coinTag;
    public GameObject expTag;
    public GameObject chestTag;
    public UIGrid grid;

    /// <summary>
    /// Unlike Refresh, the static checks do not guard against a null tab.
    /// </summary>
    public static bool IsCoin(Tab_StoryLevelWave tab)
    {
        return (tab.Tag & 1) != 0;
    }

    public static bool IsExp(Tab_StoryLevelWave tab)
    {
        return (tab.Tag & 2) != 0;
    }


    public static bool IsChest(Tab_StoryLevelWave tab)
    {
        return (tab.Tag & 4) != 0;
    }

}
