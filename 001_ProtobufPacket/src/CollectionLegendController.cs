/*
 * Runs the collection legend screen. Show opens it and sets CollectionRoot.mutex, which OnDisable
 * clears. Start builds mTabClassList, counts unlocked legends, sorts the list and feeds the wrap
 * list, whose callback UpdateQuartzWrap refreshes each CollectionLegendItem. Items reach back
 * through the static Instance set in Awake to read m_ChooseId and to call HandleOnChooseItem.
 * OnShareBegin and OnShareEnd bracket a screenshot share, hiding the m_shareHideList objects and
 * then restoring them.
 */
using System.Collections.Generic;
using System.Linq;
using Games.Table;
using UnityEngine;

public class CollectionLegendController : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance is null while no controller exists.
    /// </summary>
    private static CollectionLegendController   _Ins                        = null;
    private List<Tab_CollectionLegend>          mTabClassList               = new List<Tab_CollectionLegend>();
    
    public ListWrapController   m_Wrap;                     
    public StateGroup           m_GetState;
    public UITexture            m_DetailTexture;
    public UILabel              m_DetailName;
    public UILabel              m_DetailDesc;
    public UILabel              m_DetailGainTips;
    public UILabel              m_GetCountLabel;
    public UITweener[]          m_FirstUnLockTween;
    public UIPlayEffect         m_UnLockEffect;
    public GameObject           m_ShareObj;
    public GameObject           m_ShareShowObj;
    [HideInInspector]
    public int                  m_ChooseId                          = -1;

    public static void Show()
    {
        UIManager.ShowUI(UIInfo.CollectionLegendRoot);
        CollectionRoot.mutex = true;
    }

    void OnDisable()
    {
        CollectionRoot.mutex = false;
    }
    
    // Use this for initialization
    void Start()
    {
        // Only names[0] of each non-empty table list is taken, so a legend with three rows is
        // listed and counted once.
        int getCount = 0;
        var classNameDic = TableManager.GetCollectionLegend().Values;
        foreach (var names in classNameDic)
        {
            if (null != names && 0 < names.Count)
            {
                mTabClassList.Add(names[0]);
                if (GameManager.PlayerDataPool.CollectionData.IsLegendUnLock(names[0].Id))
                {
                    getCount++;
                }
            }
        }

        // With 4 unlocked out of 10 listed, for example, the label reads "4/10"; sorting
        // afterwards does not change either count.
        m_GetCountLabel.text = string.Format("{0}/{1}", getCount, mTabClassList.Count);
        mTabClassList.Sort(CollectionTool.CollectionLegendSort);
        if (0 < mTabClassList.Count)
        {
            m_ChooseId = mTabClassList[0].Id;
        }

        // The wrap must be initialised before HandleOnChooseItem runs, because that method calls
        // m_Wrap.UpdateAllItem.
        m_Wrap.InitList(mTabClassList.Count, UpdateQuartzWrap);
        if (0 < mTabClassList.Count)
        {
            HandleOnChooseItem(mTabClassList[0]);
        }
    }

    public static CollectionLegendController Instance
    {
        get
        { 
             return _Ins;
        }
    }

    private void Awake()
    {
        _Ins                    = this;
    }

    private void OnDestroy()
    {
        _Ins                    = null;
    }

    //刷新startList
    private void UpdateQuartzWrap(GameObject obj, int idx)
    {
        if (null == obj)
        {
            return;
        }
        
        var itemCtrl = obj.GetComponent<CollectionLegendItem>();
        if (null == itemCtrl)
        {
            return;
        }

        // An index outside the list makes the item hide itself through Refresh(null).
        if (idx >= mTabClassList.Count || idx < 0)
        {
            itemCtrl.Refresh(null);    
        }
        else
        {
            itemCtrl.Refresh(mTabClassList[idx]);    
        }
    }
    
    public void HandleOnChooseItem(Tab_CollectionLegend tLegend)
    {
        if (null == tLegend)
        {
            return;
        }
        // Hidden on every selection, so the effect shows again only when the first-view branch
        // below turns it back on.
        m_UnLockEffect.gameObject.SetActive(false);
        m_ChooseId = tLegend.Id;
        if (null != GameManager.PlayerDataPool.CollectionData)
        {
            var bLock = GameManager.PlayerDataPool.CollectionData.IsLegendUnLock(m_ChooseId);
            AssetManager.SetTexture(m_DetailTexture, tLegend.Texture);
            // Redraws every item so the selection mark moves to the new m_ChooseId.
            m_Wrap.UpdateAllItem();
            if (bLock)
            {
                m_GetState.ChangeState(0);
                m_DetailDesc.text   = tLegend.Desc;
                m_DetailName.text   = tLegend.Name;
                m_DetailGainTips.text = tLegend.GainTips;
                // The first time an unlocked legend is viewed, its tweens replay from the start
                // and the effect shows. The click is then saved, so later views skip this step and
                // the item's red point clears on its next refresh.
                if (!PlayerPreferenceData.IsClickCollectionLegend(tLegend.Id))
                {
                    foreach (var item in m_FirstUnLockTween)
                    {
                        item.ResetToBeginning();
                        item.PlayForward();
                    }
                    m_UnLockEffect.gameObject.SetActive(true);
                    PlayerPreferenceData.SaveClickCollectionLegend(tLegend.Id);
                }
                
                m_ShareObj.SetActive(true);
            }
            else
            {
                // A locked legend shows fixed dictionary text for its name and description, its
                // locked gain tip, and no share button.
                m_GetState.ChangeState(1);
                m_DetailDesc.text   = StrDictionary.GetDicByID(9848);
                m_DetailName.text   = StrDictionary.GetDicByID(9907);
                m_DetailGainTips.text = tLegend.LockGainTips;
                m_ShareObj.SetActive(false);
            }
        }
    }

    public void OnClickExit()
    {
        UIManager.CloseUI(UIInfo.CollectionLegendRoot);
    }
    
    /// <summary>
    /// Refreshing the items makes their red points follow the saved click state.
    /// </summary>
    public void UpdateRed()
    {
        m_Wrap.UpdateAllItem();
    }
    
    public void OnShare()
    {
        ShareController.ShareBoardPreInfo preInfo = new ShareController.ShareBoardPreInfo();
        preInfo.shareBoardType = ShareController.ShareBoardType.ScreenShot;

        // OnShareBegin and OnShareEnd are passed as the callbacks run around the screen capture.
        ShareWindowControllor.Show(OnShareBegin, OnShareEnd, ShareWindowControllor.SHARECAMERA.SCREEN, ShareWindowControllor.ENUM_SHARETYPE.ENUM_SHARETYPE_COLLECT_QUARTZ, preInfo);
    }

    private void OnShareBegin()
    {
        if (null != ShareWindowControllor.Instance)
        {
            //分享只有1张图，名字为空，服务器直接转发
            ShareWindowControllor.Instance.CloudImageName = string.Empty;
            ShareWindowControllor.Instance.SetOnShareSuccessDelegate(OnShareFinished);
        }
        //截图时，需要先将不需要的物件隐藏掉
        if (null != m_shareHideList && 0 < m_shareHideList.Length)
        {
            // The flag array is created once and then reused; its length is taken from
            // m_shareHideList the first time.
            if (null == m_isVisibleShareObjs)
            {
                m_isVisibleShareObjs = new bool[m_shareHideList.Length];
            }
            for (int i = 0; i < m_shareHideList.Length; ++i)
            {
                if (null != m_shareHideList[i])
                {
                    // Each object's active state is recorded before it is hidden, so OnShareEnd
                    // re-shows only objects that were visible. Null slots are stored as false.
                    m_isVisibleShareObjs[i] = m_shareHideList[i].activeSelf;
                    if (m_isVisibleShareObjs[i])
                    {
                        m_shareHideList[i].SetActive(false);
                    }
                }
                else
                {
                    m_isVisibleShareObjs[i] = false;
                }
            }
        }
        // m_ShareShowObj is shown only while the capture is in progress.
        m_ShareShowObj.SetActive(true);
    }

    private void OnShareFinished()
    {
        
    }

    private void OnShareEnd()
    {
        //截图后，将隐藏的物件恢复显示
        if (null != m_shareHideList && 0 < m_shareHideList.Length)
        {
            // Depends on OnShareBegin having filled m_isVisibleShareObjs first.
            for (int i = 0; i < m_isVisibleShareObjs.Length; ++i)
            {
                if (m_isVisibleShareObjs[i] && null != m_shareHideList[i])
                {
                    m_shareHideList[i].SetActive(true);
                }
            }
        }
        m_ShareShowObj.SetActive(false);
    }

    /// <summary>
    /// One active flag per m_shareHideList slot, written by OnShareBegin and read by OnShareEnd.
    /// </summary>
    bool[] m_isVisibleShareObjs;
    public GameObject[] m_shareHideList;
    
}
