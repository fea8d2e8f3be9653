/*
 * Shows one legend in the wrapped list. Refresh binds a table row, or clears and hides the item
 * when given null. It then sets the icon, the selection mark (by matching the controller's
 * m_ChooseId), the lock state, and a red point that appears only for unlocked legends not yet
 * clicked. OnClickItem passes the bound row on to the controller.
 */
using UnityEngine;
using Games;
using Games.Table;

public class CollectionLegendItem : MonoBehaviour
{
    public UISprite         m_IconSp;
    public GameObject       m_ChooseObj;
    public StateGroup       m_GetState;
    public GameObject       m_RedPoint;

    /// <summary>
    /// Null after Refresh(null); OnClickItem then passes null, which HandleOnChooseItem ignores.
    /// </summary>
    private Tab_CollectionLegend    m_Tab;

    public Tab_CollectionLegend Tab
    {
        get
        {
            return m_Tab;
        }
    }

    public void Refresh(Tab_CollectionLegend tab)
    {
        if (null == tab)
        {
            m_Tab = null;
            gameObject.SetActive(false);
            return;
        }
        m_Tab = tab;
        gameObject.SetActive(true);
        m_IconSp.spriteName = m_Tab.Icon;

        if (null != CollectionLegendController.Instance)
        {
            m_ChooseObj.SetActive(CollectionLegendController.Instance.m_ChooseId == m_Tab.Id);
        }
        // When there is no collection data, the lock state and red point keep whatever they showed
        // before.
        if (null != GameManager.PlayerDataPool.CollectionData)
        {
            var bLock = GameManager.PlayerDataPool.CollectionData.IsLegendUnLock(m_Tab.Id);

            if (bLock)
            {
                m_GetState.ChangeState(0);
                if (!PlayerPreferenceData.IsClickCollectionLegend(tab.Id))
                {
                    m_RedPoint.SetActive(true);
                }
                else
                {
                    m_RedPoint.SetActive(false);
                }
            }
            else
            {
                m_GetState.ChangeState(1);
                m_RedPoint.SetActive(false);
            }
        }
    }

    public void OnClickItem()
    {
        if (null != CollectionLegendController.Instance )
        {
            CollectionLegendController.Instance.HandleOnChooseItem(m_Tab);
        }
    }
}
