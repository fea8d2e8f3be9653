/*
 * Lists the player's card love bonds in a grid. It rebuilds once on Start and again whenever
 * UIDelegate.OnCardLoveUpdate fires while the panel is enabled. Existing grid children are reused
 * in order, extra ones are hidden, and missing ones are cloned from m_ResObject. With no bonds,
 * the grid is hidden and the empty marker is shown instead.
 */
using UnityEngine;
using Games.LogicObj;

// 卡牌好感列表
public class UICardLoveList : MonoBehaviour
{
	public UICardLoveItem m_ResObject;
	public UIGrid m_Grid;
	public GameObject m_EmptyObj;
	public UILabel m_NumLab;

	void OnEnable()
	{
		UIDelegate.OnCardLoveUpdate += Init;
	}

	void OnDisable()
	{
		UIDelegate.OnCardLoveUpdate -= Init;
	}

	void Start()
	{
		Init();
	}

	public void Init()
	{
		CardLoveBag loveBag = GameManager.PlayerDataPool.CardLoveBag;
		if (m_NumLab != null)
		{
			m_NumLab.text = loveBag.CardLoves.Count.ToString();
		}
		if (loveBag.CardLoves.Count <= 0)

		{
			m_Grid.gameObject.SetActive(false);

			m_EmptyObj.gameObject.SetActive(true);
			return;
		}

		m_Grid.gameObject.SetActive(true);
		m_EmptyObj.gameObject.SetActive(false);
        
		UICardLoveItem[] localCards = m_Grid.GetComponentsInChildren<UICardLoveItem>();

		// 更新这些已经有的item
		for (int i = 0; i < localCards.Length; i++)
		{
			if (i < loveBag.CardLoves.Count)
			{
				localCards[i].gameObject.SetActive(true);
				localCards[i].Init(loveBag.CardLoves[i]);
			}
			else
			{
				localCards[i].gameObject.SetActive(false);
			}
		}

		// 如果服务器数据比客户端多，创建一些
		int nCreateCount = loveBag.CardLoves.Count - localCards.Length;
		Transform parent = m_Grid.gameObject.transform;
		if (null != parent)
		{
			for (int i = 0; i < nCreateCount; i++)
			{
				GameObject newObj = AssetManager.InstantiateObjToParent(m_ResObject.gameObject, parent, (i + localCards.Length).ToString());
				if (newObj == null)
				{
					break;
				}

				UICardLoveItem itemCom = newObj.GetComponent<UICardLoveItem>();
				if (itemCom == null)
				{
					break;
				}

				itemCom.gameObject.SetActive(true);
				itemCom.Init(loveBag.CardLoves[i + localCards.Length]);
			}
		}

		m_Grid.Reposition();
	}

}
