/*
 * Level button in the tower window. Init resolves the level's copy scene from the issue table, sub
 * table and mode, writes the level number and name into both label sets, and sets the new,
 * hard-new, selected, passed and on/off states from the player's pass count. Uncleared levels with
 * a first-clear bubble show that item's icon. Clicking a level past the first uncleared one shows
 * a notice instead of invoking OnSelectItem.
 */
using Games.Table;
using UnityEngine;

public class UITowerItem : MonoBehaviour 
{
	public delegate void SelectItemCallback(UITowerItem item);

	/// <summary>
	/// Set by the owning window before Init. OnClick calls it only for levels the player can reach.
	/// </summary>
	public SelectItemCallback OnSelectItem;

	public UILabel						levelLab = null;
	public UILabel						levelLabDis = null;
	public UILabel						levelNameLab = null;
	public UILabel						levelNameLabDis = null;

	public StateGroup					stateGroup;
	public GameObject					selectObj;
	public GameObject					newOpenObj;
	public GameObject					passObj;
	public GameObject					newOpenHardObj;

	public GameObject                   BubbleGo;
	public UISprite                     BubbleItemIcon;

	private int							m_nLevelIdx = -1;
	private int							m_nCurIssue = -1;
	private int m_nCurMode;

	/// <summary>
	/// If a table row is missing or the mode index is out of range, Init returns after storing the
	/// indexes. Labels and states then keep whatever an earlier call left.
	/// </summary>
	public void Init(int nCurMode, int nCurIssue, int nIdx, bool bSelect=false)
	{
		m_nCurMode = nCurMode;
		m_nCurIssue = nCurIssue;
		m_nLevelIdx = nIdx;
		Games.Table.Tab_TowerCopyScene TowerCopySceneData = TableManager.GetTowerCopySceneByID(nCurIssue % 100, 0);
		if (TowerCopySceneData == null)
			return;

		Games.Table.Tab_TowerCopySceneSub towerCopySceneSubData = TableManager.GetTowerCopySceneSubByID(TowerCopySceneData.GetTowerCopySceneIdbyIndex(nIdx), 0);
		if (towerCopySceneSubData == null)
			return;
			
		if (m_nCurMode < 0 || m_nCurMode >= towerCopySceneSubData.getCopySceneCount())
			return;
		
		Games.Table.Tab_CopyScene copySceneData = TableManager.GetCopySceneByID(towerCopySceneSubData.GetCopyScenebyIndex(m_nCurMode), 0);
		if (copySceneData == null)
			return;

		levelLab.text = (nIdx+1).ToString();
		levelNameLab.text = copySceneData.CopySceneName;
		
		levelLabDis.text = (nIdx+1).ToString();
		levelNameLabDis.text = copySceneData.CopySceneName;
		
		int nPassLevelCount = GameManager.PlayerDataPool.TowerData.GetTowerLastPassLevel(m_nCurIssue, m_nCurMode);

		if (newOpenObj != null)
			newOpenObj.SetActive(m_nLevelIdx == nPassLevelCount);
			
		if (newOpenHardObj != null)
			newOpenHardObj.SetActive(m_nLevelIdx == nPassLevelCount && m_nCurMode == 1);
			
		if (selectObj != null)
			selectObj.SetActive(bSelect);

		bool bPass = m_nLevelIdx < nPassLevelCount;
		if (passObj != null)
			passObj.SetActive(bPass);

		// Levels up to and including the first uncleared one are On, later ones Off. Example with
		// pass count 2: levels 0 and 1 are passed and On, level 2 is new and On, level 3 is Off.
		if (m_nLevelIdx > nPassLevelCount)
		{
            stateGroup.startState = 1;
            stateGroup.ChangeState("Off");
		}
		else
		{
            stateGroup.startState = 0;
            stateGroup.ChangeState("On");
		}

        // The bubble shows only for an uncleared level whose first-clear bubble preview id is not
        // -1, whose first preview entry is not -1, and whose item exists in the item table.
        bool bFirstVisitFlag = false;
        if (!bPass)
        {
            int firstDropPreviewId = towerCopySceneSubData.GetFirstDropPaoPaobyIndex(m_nCurMode);
            if (firstDropPreviewId != -1)
            {
                Games.Table.Tab_DropPreview firstDropPreviewData = TableManager.GetDropPreviewByID(firstDropPreviewId, 0);
                if (firstDropPreviewData != null
                    && firstDropPreviewData.GetDropPreviewbyIndex(0) != -1)
                {
                    Games.Table.Tab_Item itemData = TableManager.GetItemByID(
                        firstDropPreviewData.GetDropPreviewbyIndex(0), 0);
                    if (itemData != null)
                    {
                        AssetManager.SetSprite(BubbleItemIcon, itemData.Atlas, itemData.Icon);
                        bFirstVisitFlag = true;
                    }
                }
            }
        }

        BubbleGo.SetActive(bFirstVisitFlag);
	}

	public int GetLevel()
	{
		return m_nLevelIdx;
	}
	
	public int GetIssue()
	{
		return m_nCurIssue;
	}

	public void SetSelect(bool bSel)
	{
		if (selectObj != null)
		{
			selectObj.SetActive(bSel);
		}
	}

	void OnClick()
	{
		// This is the same reach rule as CheckValidEnterFight: the level index may not exceed the
		// pass count.
		if (m_nLevelIdx > GameManager.PlayerDataPool.TowerData.GetTowerLastPassLevel(m_nCurIssue, m_nCurMode))
		{
			Games.Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5649}"), false);
			return;
		}
		if (OnSelectItem != null)
			OnSelectItem(this);
	}
}
