/*
 * Drives the theme-day main window. It shows the theme card's model, name, voice actor and rarity,
 * and switches between the story, hire and discussion sub-windows as tabs change. Start registers
 * the static instance, hooks the tab callback, runs Init and sends an arena-rank request;
 * OnDestroy clears the instance. Init reads the theme rule, card and role rows in turn, then
 * selects tab 0.
 */
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;

/// <summary>
/// 卡牌主题日总窗口
/// </summary>
public class CardThemeDayConroller : MonoBehaviour
{
	public UILabel m_NameLabel;
	public UILabel m_CVLabel;
	public UISprite m_RareIcon;
	public PaintNormalizer m_Texture;
	public TabController m_TabController;
	public GameObject[] m_SubWnd;
	public GameObject[] m_RedPoint;
    public UIGrid m_Grid;

	private int m_CardId = -1;

    /// <summary>
    /// Gives the index of each sub-window and red point in m_SubWnd and m_RedPoint. Max is the
    /// minimum length that both arrays need.
    /// </summary>
    private enum ThemeModule
    {
        Story,
        Hire,
        Gift,
        Discuss,
        Max,
    }
	

	public static CardThemeDayConroller Ins
	{
		get { return _Ins; }
	}
	private static CardThemeDayConroller _Ins = null;
	
	public static void Show()
	{
		UIManager.ShowUI(UIInfo.ThemeDayRoot, null, null, UIStack.StackType.PushAndPop);
	}

	void Start()
	{
		_Ins = this;
		GameManager.PlayerDataPool.CardThemeData.m_ResumeUI = false;
		// The callback is assigned before Init, which calls ChangeTab(0).
		m_TabController.delTabChanged = OnTabChanged;
		Init();
		CG_ARENA_RANK_PAK packet = new CG_ARENA_RANK_PAK();
		packet.SendPacket();
	}

	void OnDestroy()
	{
		_Ins = null;
	}

	private void Init()
	{
        m_Grid.Reposition();
		//获取主题当前的卡牌信息
		int theme = CardThemeTool.CurrentTheme();
		Tab_CardThemeDayRule tRuleTab = TableManager.GetCardThemeDayRuleByID(theme, 0);
		if (tRuleTab == null)
		{
			return;
		}
		Tab_Card tCardTab = TableManager.GetCardByID(tRuleTab.CardId, 0);
		if (tCardTab == null)
		{
			return;
		}
		Tab_RoleBaseAttr tRoleBaseAttr = TableManager.GetRoleBaseAttrByID(tCardTab.GetRoleBaseIDStepbyIndex(0), 0);
		if (tRoleBaseAttr == null)
		{
			return;
		}
		// m_CardId is stored only once all three rows exist; otherwise it stays -1 for
		// OnSoundClick.
		m_CardId = tRuleTab.CardId;
		
		//3D模型
		m_Texture.Setup(tRoleBaseAttr.CharModelID);
		m_NameLabel.text = tRoleBaseAttr.Name;
		m_CVLabel.text = CardTool.GetCardDefaultCVName(tRuleTab.CardId);
		m_RareIcon.spriteName = CardTool.GetRareIcon(tCardTab.Rare);
		m_TabController.ChangeTab(0);
		UpdateRedPoint();
	}

	public void UpdateRedPoint()
	{
		for (int i = 0; i < m_RedPoint.Length; ++i)
		{
			m_RedPoint[i].SetActive(false);
		}
        // All red points are cleared first. Only Hire can then be lit, and only when m_RedPoint
        // has at least Max entries and the theme record reports a hire red point.
        if (m_RedPoint.Length >= (int)ThemeModule.Max && CardThemeTool.Data() != null && CardThemeTool.Data().IsHireRedPoint())
        {
            m_RedPoint[(int)ThemeModule.Hire].SetActive(true);
        }
	}

	//播放语音
	public void OnSoundClick()
	{
		Tab_Card card = TableManager.GetCardByID(m_CardId, 0);
		if(card == null)
		{
			return;
		}
		int sound = card.DrawCardSound;
		// A value of -1 marks a card without a draw sound.
		if (sound != -1)
		{
			GameManager.SoundManager.PlayRealSound(sound);
		}
	}

	// TAB切换
	public void OnTabChanged(TabButton button)
	{
		// With too few sub-windows the tab change is ignored and the sub-windows are left as they
		// were. Otherwise all are hidden, and the one matching the button's GameObject name is
		// initialised and then shown. RelationShip maps to Hire, and Gift shows nothing.
		if (m_SubWnd.Length < (int)ThemeModule.Max)
		{
			return;
		}
		for (int i = 0; i < m_SubWnd.Length; ++i)
		{
			m_SubWnd[i].SetActive(false);
		}
		switch (button.name)
		{
			case "Story":
			{
				CardThemeDayStory	story	= m_SubWnd[(int)ThemeModule.Story].GetComponent<CardThemeDayStory>();
				if (null != story)
				{
					story.Init();
					m_SubWnd[(int)ThemeModule.Story].SetActive(true);
				}
				break;
			}
			case "RelationShip":
			{
				CardThemeDayHire	hire	= m_SubWnd[(int)ThemeModule.Hire].GetComponent<CardThemeDayHire>();
				if (null != hire)
				{
					hire.Init();
					m_SubWnd[(int)ThemeModule.Hire].SetActive(true);
				}
				break;
			}
			case "Gift":
			{
				break;
			}
			case "Discussion":
			{
				CardThemeDayDiscuss	discuss	= m_SubWnd[(int)ThemeModule.Discuss].GetComponent<CardThemeDayDiscuss>();
				if (null != discuss)
				{
					discuss.Init();
					m_SubWnd[(int)ThemeModule.Discuss].SetActive(true);
				}
				break;
			}
		}
	}

	//关闭按钮
	public void OnCloseClick()
	{
		UIManager.CloseUI(UIInfo.ThemeDayRoot, false);
	}
}
