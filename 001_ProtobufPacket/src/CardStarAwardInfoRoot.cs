/*
 * Panel root kept in a static instance, which Awake sets and OnDestroy clears. On Start, each info
 * item is given an award table id counted from 1, so item 0 shows row 1 and item 1 shows row 2.
 */
using UnityEngine;

public class CardStarAwardInfoRoot : MonoBehaviour {

    public CardStarAwardInfoItem[] m_AwardItem;
	private static CardStarAwardInfoRoot instance = null;
	public static CardStarAwardInfoRoot Instance
	{
		get
		{
			return instance;
		}
	}
	
	void Awake()
	{
		instance = this;
	}
	
	void OnDestroy()
	{
		instance = null;
	}

    void Start()
    {
        InitAwardItem();

    }

    public void InitAwardItem()
    {
        for (int i = 0; i < m_AwardItem.Length; i++)
        {
            m_AwardItem[i].Init(i + 1);
        }
    }
    public void OnClickClose()
    {
        UIManager.CloseUI(UIInfo.CardStarAwardInfoRoot);
    }
}
