/*
 * Fills up to three branch buttons from the player's current story, with labels from its branch
 * content table. A click requests entry to the chosen branch's next step on the current story line
 * and then closes the branch UI.
 */
using UnityEngine;
using Games.Table;

public class StoryBranchController : MonoBehaviour
{
    public GameObject[] m_BranchNode;
    public UILabel[] m_BranchDesc;
    public UIGrid m_BranchGrid;


    /// <summary>
    /// Branch ids run in parallel with m_BranchNode; -1 marks a hidden slot.
    /// </summary>
    private int[] m_BranchID = new int[3];

    void Start()
    {
        Tab_Story storyTable = Games.Table.TableManager.GetStoryByID(GameManager.PlayerDataPool.m_nStroyID, 0);

        if (storyTable == null)
            return;

        Tab_StoryBranchContent storyBranchTable = Games.Table.TableManager.GetStoryBranchContentByID(storyTable.StoryBranchContentID, 0);
        if (storyBranchTable == null)
            return;

      
        for( int i = 0; i < storyTable.getBranchCount(); ++i )
        {
            // The loop stops at the smallest of the story's branch count and the lengths of the
            // three arrays.
            if (i >= m_BranchNode.Length || i >= m_BranchDesc.Length  || i >= m_BranchID.Length )
                break;
            if (storyTable.GetBranchbyIndex(i) > -1)
            {
                m_BranchNode[i].SetActive(true);

                m_BranchDesc[i].text = storyBranchTable.GetBranchButtonDescbyIndex(i);
                m_BranchID[i] = storyTable.GetBranchbyIndex(i);
            }
            else
            {
                m_BranchNode[i].SetActive(false);

                m_BranchDesc[i].text = string.Empty;
                m_BranchID[i] = -1;
            }
                
        }
        m_BranchGrid.Reposition();
    }

    public void OnClickBranchButton( GameObject btn )
    {
        for ( int i = 0; i < m_BranchNode.Length; ++i )
        {
            // The clicked object is compared with the node objects themselves. No request is sent
            // while storyManager is null.
            if ( btn== m_BranchNode[i] && null!=GameManager.storyManager )
            {
                StoryHandler.ReqEnterNextStep( GameManager.PlayerDataPool.m_nStoryLine,  m_BranchID[i]);
                UIManager.CloseUI(UIInfo.StoryBranch);
            }
        }
    }

}
