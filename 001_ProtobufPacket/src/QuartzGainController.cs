/*
 * Builds a horizontal row of quartz class items from the class table and toggles a detail panel
 * when one is clicked. A click starts AnimShowDetail, which tweens the items up to and including
 * the clicked one so it lands at the clip's left edge, pushes the rest past the right edge, then
 * shows the detail panel and fills the wrap list with the gain ids that ItemClick_Data gathered. A
 * second click runs AnimHideDetail, which plays those tweens in reverse. m_AnimCoroutine blocks
 * clicks while either animation runs, and m_bShowDetail drives both the toggle and the arrow
 * visibility.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Table;




public class QuartzGainController : MonoBehaviour
{
	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so it is non-null only while this UI exists.
	/// </summary>
	public static QuartzGainController Instance = null;

    public GameObject m_MainObj;

    public GameObject m_DetailObj;

    public GameObject m_QuartzGainClassItemPrefab;

    public float m_fAnimTime = 0.3f;

    public float m_ShowUITime = 0.1f;

    public GameObject m_LeftArrow;

    public GameObject m_RightArrow;

    public UIGrid m_MainGrid;

    private Coroutine m_AnimCoroutine = null;

    public UIScrollView m_ScrollView;
    bool m_bShowDetail = false;
    public ListWrapController m_Wrap;

    /// <summary>
    /// Static so Show can record the wanted class before the UI instance exists; Start reads it.
    /// With -1, nothing is preselected unless some class Id equals -1.
    /// </summary>
    static int m_DefaultSelectClass = -1;

    List<QuartzGainClassItem> m_QuartzGainItems = new List<QuartzGainClassItem>();
    /// <summary>
    /// startId holds the Id of the last item added and endId the Id of the first; UpdateArrow
    /// compares the visible items against them.
    /// </summary>
    int startId = -1;
    int endId = -1;
    /// <summary>
    /// Gain ids of the selected class. ItemClick_Data fills it, AnimHideDetail empties it, and
    /// OnWrapUpdate reads it by row index.
    /// </summary>
    List<int> m_GainList = new List<int>();

    public static void Show(int defaultSelect = -1)
    {
        m_DefaultSelectClass = defaultSelect;
        UIManager.ShowUI(UIInfo.QuartzGainRoot);
    }

    public void Close()
    {
        UIManager.CloseUI(UIInfo.QuartzGainRoot);
    }

    void Awake()
    {
        Instance = this;
    }
	// Use this for initialization
	void Start () 
	{
        m_DetailObj.SetActive(false);

        // iSelect counts the items added until the match is seen, so it ends as that item's index
        // in m_QuartzGainItems. If the third added item matches, iSelect is 2.
        int iSelect = -1;
        bool bFound = false;

		foreach( KeyValuePair<int, List<Tab_QuartzClass>> pair in TableManager.GetQuartzClass())
		{
            // Only the first table row of each class is used to set up its item.
            Tab_QuartzClass pTable = pair.Value[0];
			GameObject pItem = NGUITools.AddChild(m_MainGrid.gameObject, m_QuartzGainClassItemPrefab);

			if( null != pItem )
			{
				QuartzGainClassItem pLogic = pItem.GetComponent<QuartzGainClassItem>();

				if( null != pLogic )
				{
					pLogic.Init( pTable );

                    m_QuartzGainItems.Add(pLogic);

                    if(!bFound)
                        iSelect += 1;

                    if(pTable.Id == m_DefaultSelectClass)
                    {
                        bFound = true;
                    }
				}
			}
		}

        m_MainGrid.Reposition();

        // Arrows are re-evaluated each time a drag ends.
        m_ScrollView.onDragFinished += UpdateArrow;

        // Opens the detail for the preselected class right away.
        if(bFound && iSelect >= 0 && iSelect < m_QuartzGainItems.Count)
        {
            OnItemClick(m_QuartzGainItems[iSelect]);
        }

        // At least one item is needed here; with none, these indexers throw.
        startId = m_QuartzGainItems[m_QuartzGainItems.Count - 1].Id;
        endId = m_QuartzGainItems[0].Id;

        UpdateArrow();
    }


    void OnDestroy()
    {
        Instance = null;
    }

    /// <summary>
    /// In detail mode both arrows hide. Otherwise the first visible item that matches startId shows
    /// only the left arrow, one that matches endId shows only the right arrow, and when neither end
    /// is visible both arrows show.
    /// </summary>
    void UpdateArrow()
    {    
        if (m_ScrollView.panel == null) { return; }
        if (m_bShowDetail)
        {
            m_LeftArrow.SetActive(false);
            m_RightArrow.SetActive(false);
            return;
        }
   
        for (int i = 0; i < m_QuartzGainItems.Count; ++i )
        {
            if( m_QuartzGainItems[i] == null ) { continue;}
            if (!m_ScrollView.panel.IsVisible(m_QuartzGainItems[i].transform.position))
            {
                continue;
            }
            if(m_QuartzGainItems[i].Id == startId)
            {
                m_LeftArrow.SetActive(true);
                m_RightArrow.SetActive(false);
                return;
            }
            if(m_QuartzGainItems[i].Id == endId)
            {
                m_LeftArrow.SetActive(false);
                m_RightArrow.SetActive(true);
                return;
            }
        }

        m_LeftArrow.SetActive(true);
        m_RightArrow.SetActive(true);
    }

    public void OnItemClick(QuartzGainClassItem item)
    {
        // Ignores clicks while an animation runs or the list is being dragged, so two toggles
        // never overlap.
        if (m_AnimCoroutine != null)
        {
            return;
        }

        if (m_ScrollView.isDragging)
        {
            return;
        }

        // The state flips before the coroutine starts, so the next click takes the other branch.
        m_bShowDetail = !m_bShowDetail;
        if (m_bShowDetail)
        {         
            m_AnimCoroutine = StartCoroutine(AnimShowDetail(item.transform));

            ItemClick_Data(item.Id);

            // Item dragging is turned off while the row is shifted for the detail view and turned
            // back on when it hides.
            foreach (QuartzGainClassItem n in m_QuartzGainItems)
            {
                UIDragScrollView pDrag = n.GetComponent<UIDragScrollView>();

                if (pDrag != null)
                {
                    pDrag.enabled = false;
                }
            }
        }
        else
        {
            m_AnimCoroutine = StartCoroutine(AnimHideDetail());
            foreach (QuartzGainClassItem n in m_QuartzGainItems)
            {
                UIDragScrollView pDrag = n.GetComponent<UIDragScrollView>();

                if (pDrag != null)
                {
                    pDrag.enabled = true;
                }
            }
        }
    }

    /// <summary>
    /// Builds the gain list from class row 0: the main GainId first, then each other gain, and
    /// finally sorts it with QuartzTool.GainSort. An unknown class leaves the previous list
    /// untouched.
    /// </summary>
    void ItemClick_Data(int classId)
    {
        Tab_QuartzClass pClassTable = TableManager.GetQuartzClassByID(classId,0);
        
        if( null == pClassTable)
        {
            return;
        }

        m_GainList.Clear();

        m_GainList.Add(pClassTable.GainId);

        for (int i = 0; i < pClassTable.getOtherGainCount(); ++i)
        {
            // Entries of -1 or below are skipped.
            if (pClassTable.GetOtherGainbyIndex(i) > -1)
            {
                m_GainList.Add(pClassTable.GetOtherGainbyIndex(i));
            }
        }

        m_GainList.Sort( QuartzTool.GainSort );
    }

    /// <summary>
    /// Wrap callback that maps a row index to a gain id; indexes outside the list are ignored.
    /// </summary>
    void OnWrapUpdate(GameObject obj, int idx)
    {
        if (idx < 0 || idx >= m_GainList.Count)
        {
            return;
        }

        QuartzGainChanelItem item = obj.GetComponent<QuartzGainChanelItem>();

        if (item != null)
        {
            item.Refresh(m_GainList[idx]);
        }
    }

    IEnumerator AnimShowDetail(Transform item)
    {
        if (null == item)
        {
            yield break;
        }

        yield return new WaitForEndOfFrame();

        if (m_ScrollView.panel == null) { yield break; }

        Vector4 clipRegion = m_ScrollView.panel.finalClipRegion;
        List<Transform> items = m_MainGrid.GetChildList();
        // The clicked item's index among the grid children decides which items move left and which
        // move right.
        int nIdx = items.IndexOf(item);
        
        if( nIdx < 0 )
        {
            yield break;
        }

        m_bShowDetail = true;

        UpdateArrow();

        // Every item up to the clicked one shifts by this amount. With the item at x 500 and
        // clipOffset.x 200, all of them move 300 left, so the clicked item ends at x 200.
        float leftMoveAbs = item.localPosition.x - m_ScrollView.panel.clipOffset.x;


        int i = 0;
        for (i = 0; i <= nIdx; ++i)
        {
            Vector3 dest = new Vector3(items[i].localPosition.x - leftMoveAbs, items[i].localPosition.y, items[i].localPosition.z);
            TweenPosition.Begin(items[i].gameObject, m_fAnimTime, dest);
        }

        if (i < items.Count)
        {
            // The right edge is the clip offset plus the clip width (clipRegion.z). The first
            // following item is moved onto that edge and the rest keep their spacing: with offset
            // 200, width 800 and the next item at 600, moveAbs is -400, so they all move 400
            // right.
            Vector3 screenright = new Vector3(m_ScrollView.panel.clipOffset.x + clipRegion.z, 0.0f);

            float moveAbs = items[i].localPosition.x - screenright.x;

            while (i < items.Count)
            {
                TweenPosition.Begin(items[i].gameObject, m_fAnimTime, new Vector3(items[i].localPosition.x - moveAbs, items[i].localPosition.y, items[i].localPosition.z));
                i++;
            }
        }

        // The detail shows m_ShowUITime into the tween, and the coroutine ends after the
        // remainder, so with the defaults it lasts 0.1 + 0.2 = 0.3 s, equal to m_fAnimTime.
        yield return new WaitForSeconds(m_ShowUITime);

        m_DetailObj.SetActive(true);

        m_Wrap.InitList(m_GainList.Count, OnWrapUpdate,true);

        yield return new WaitForSeconds(m_fAnimTime - m_ShowUITime);

        m_AnimCoroutine = null;
    }

    IEnumerator AnimHideDetail()
    {
        List<Transform> items = m_MainGrid.GetChildList();
        
        for( int i=0; i < items.Count; ++i)
        {
            // PlayReverse sends each item back along the TweenPosition that AnimShowDetail began.
            TweenPosition comp = items[i].GetComponent<TweenPosition>();

            if (null != comp)
            { 
                comp.PlayReverse();
            }
        }

        m_bShowDetail = false;
        m_GainList.Clear();

        // The waits run in reverse order to the show: the panel hides after 0.2 s and the lock
        // clears 0.1 s later with the defaults.
        yield return new WaitForSeconds(m_fAnimTime - m_ShowUITime);

        m_DetailObj.SetActive(false);

        yield return new WaitForSeconds(m_ShowUITime);

        m_AnimCoroutine = null;

        UpdateArrow();
    }

}
