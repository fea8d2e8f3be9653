/*
 * Drives the roll notice bar, a single shared component reached through GetInstance. ShowNotice
 * shows either a chat notice, as one truncated line animated by a tweener, or a system notice that
 * scrolls left; ShowMarquee shows a separate scrolling line. Update moves the active line each
 * frame and hides everything when blocked. When nothing is showing, it clears the roll manager's
 * current notice and asks it for the next one.
 */
using Games.Table;
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Skill;
using Games;

public class RollNoticeController : HyperlinkBase 
{
	public GameObject m_NormalObj;
	public GameObject m_MarqueeObj;
	public UILabel m_RollContent;
	public Transform m_RollLabelTrans;
	public UISprite m_BGSprite;
	/// <summary>
	/// Pixels moved per Update call, so the scroll speed follows the frame rate.
	/// </summary>
	private float m_fRollSpeed = 2.0f;
	public UILabel m_MarqueeContent;
	public Transform m_MarqueeLabelTrans;
	public UISprite m_MarqueeBGSprite;
	private float m_MarqueeSpeed = 1.5f;
	public GameObject m_OpenQuickChat;
	public UILabel m_ChatContent;
	public float TweenerTime0 = 2;
	public float TweenerTimeN = 1.2f;
	public UITweener m_Tweener;
	public int m_ExpirationTime = 10;
	public GameObject m_EffectObj;
	
	/// <summary>
	/// The background widths are cached once in Start and fix the scroll start and end positions.
	/// </summary>
	private int m_nBGWidth; 
	private float m_fDstX = 0;
	private bool m_bNoticeRolling = false;
	
	private int m_MarqueeBGWidth;
	private float m_MarqueeDstX = 0;
	private bool m_MarqueeRolling = false;
	
	private bool m_bTweenNoticeRolling = false;
	
	private RollNotice CurNotice;

	private static RollNoticeController m_Instance = null;

	public static RollNoticeController GetInstance()
	{
		return m_Instance;
	}
	void Awake()
	{
		m_Instance = this;
	}
	void Destroy()
	{
		m_Instance = null;

		m_bNoticeRolling = false;
		m_MarqueeRolling = false;
		if(GameManager.SystemRollMgr != null)
			GameManager.SystemRollMgr.m_ShowingNotice = null;
	}

	void Start () 
	{
		m_nBGWidth = m_BGSprite.width;
		m_MarqueeBGWidth = m_MarqueeBGSprite.width;

		HideNotice();

	}

	//展示新公告
	public void ShowNotice(RollNotice n, int chatNoticeCount)
	{
		m_EffectObj.SetActive(false);

		if (CurTutorialShow())
		{
			HideNotice();
			return;
		}

		// Scenes with build index 0 or 1 never show notices.
		SCENE_DEFINE scene = (SCENE_DEFINE)SceneManager.GetActiveScene().buildIndex;
		if ((int)scene <= 1)
			return;

		if (n == null)
			return;
		
		if (GameManager.storyManager.StoryMode)
		{
			//剧情未关闭，不显示公告，清空堆栈数据
			if (GameManager.SystemRollMgr != null)
				GameManager.SystemRollMgr.m_ShowingNotice = null;
			return;
		}


		Reset();

		CurNotice = n;
		if (n.IsChatNotice)
		{
			m_Tweener.ResetToBeginning();

			m_bTweenNoticeRolling = true;

			string content = StrDictionary.GetServerDictionaryFormatString(n.Content);
			content = content.Replace("\n", string.Empty);
			
			// The label is held to one line without NGUI's own ellipsis, so processedText holds
			// the cut text and differs from text only when the content overflowed.
			m_ChatContent.maxLineCount = 1; 
			m_ChatContent.overflowEllipsis = false;
			
			m_ChatContent.text = content;

			if (m_ChatContent.text != m_ChatContent.processedText)
			{
				// The last three characters are dropped to make room for the ellipsis. If that cut
				// lands after an opening [url tag with no closing tag after it, the text is cut
				// before the tag instead. For example, the cut text Hi [url=3]Sw becomes Hi ... ;
				// a tag at index 0 is left as it is.
				string cutContent = m_ChatContent.processedText.Substring(0, m_ChatContent.processedText.Length - 3);

				int iStart = cutContent.LastIndexOf("[url");
				if (iStart > 0)
				{
					int iEnd = cutContent.LastIndexOf("[/url", StringComparison.OrdinalIgnoreCase);
					if ((iEnd > 0 && iStart > iEnd) || iEnd < 0)
					{
						cutContent = m_ChatContent.processedText.Substring(0, iStart);
					}
				}

				m_ChatContent.text = cutContent + "...";
			}
			
			// The tween lasts TweenerTime0 when chatNoticeCount is 0 or less, and TweenerTimeN
			// otherwise.
			m_Tweener.duration = (chatNoticeCount <= 0) ? TweenerTime0 : TweenerTimeN;

			m_ChatContent.gameObject.SetActive(true);
			m_Tweener.enabled = true;
		}
		else
		{
			m_RollContent.text = StrDictionary.GetServerDictionaryFormatString(n.Content);
			m_RollContent.text = m_RollContent.text.Replace("\n", string.Empty);

			m_bNoticeRolling = true;
			m_RollContent.gameObject.SetActive(true);
			// The collider is widened to match the text, so the whole scrolling line can be
			// clicked.
			BoxCollider boxCollider = m_RollContent.GetComponent<BoxCollider>();
			if (boxCollider != null)
			{
				Vector3 vecTmp = boxCollider.size;
				vecTmp.x = m_RollContent.width;
				boxCollider.size = vecTmp;
			}
			StartRolling();

			if (n.ShowEffect)
			{
				m_EffectObj.SetActive(true);
			}
		}

		m_NormalObj.SetActive(true);
	}

    public void HideNotice()
	{
		Reset();
	}

	/// <summary>
	/// Shared teardown: it hides every line and clears every flag, empties the manager's showing
	/// notice and refreshes the quick-chat button.
	/// </summary>
	public void Reset()
	{
		CurNotice = null;
		m_ChatContent.text = string.Empty;
		m_ChatContent.gameObject.SetActive(false);

		m_RollContent.gameObject.SetActive(false);
		m_RollContent.text = string.Empty;
		m_bNoticeRolling = false;

		m_MarqueeContent.text = string.Empty;
		m_MarqueeRolling = false;

		m_NormalObj.SetActive(false);
		m_MarqueeObj.SetActive(false);

		m_bTweenNoticeRolling = false;

		m_EffectObj.SetActive(false);

		if (GameManager.SystemRollMgr != null)
			GameManager.SystemRollMgr.m_ShowingNotice = null;

		UpdateOpenQuickChat();
	}

	public void UpdateOpenQuickChat()
	{
		//cg中
		if (null != GameManager.CurScene && GameManager.CurScene.IsJiSi())
		{
			m_OpenQuickChat.SetActive(false);
		}
		else
		{
			// This reads as (no story UI and no pop-up) or the base UI is shown, because && binds
			// tighter than ||.
			m_OpenQuickChat.SetActive(!UIManager.IsStoryUIShow() && !UIManager.IsPopUIShow() || UIManager.IsBaseUIShow());
		}
	}


	//展示新Marquee实例
	public void ShowMarquee(string szContent)
    {
		SCENE_DEFINE scene = (SCENE_DEFINE)SceneManager.GetActiveScene().buildIndex;
		if ((int)scene <= 1)
			return;

		if (ShareWindowControllor.Instance != null)
			return;

		Reset();

		m_MarqueeContent.text = szContent;
		m_MarqueeRolling = true;
		m_MarqueeObj.SetActive(true);
		StartMarquee();
    }
	
    public void StartRolling()
    {
		m_RollLabelTrans.localPosition = Vector3.zero;
        // The label starts 35 in from the right edge and stops once it is fully past the left
        // edge. With background 600 and label 400, x runs from 565 to -470.
        m_RollLabelTrans.localPosition = new Vector3(m_nBGWidth - 35 , 0 ,0 );
        m_fDstX = m_RollLabelTrans.localPosition.x - m_nBGWidth - m_RollContent.width - 35; 
    }
	
	public void StartMarquee()
	{
		m_MarqueeLabelTrans.localPosition = Vector3.zero;
		// The end is taken from x 0 before the label moves to its start, and half the width uses
		// integer division. A background of 501 and a text width of 300 give a start of 260 and an
		// end of -550.
		m_MarqueeDstX = m_MarqueeLabelTrans.localPosition.x - m_MarqueeBGWidth/2 - m_MarqueeContent.width;
		m_MarqueeLabelTrans.localPosition = new Vector3(m_MarqueeBGWidth/2+10,0,0);
		
	}
	
    public void Update()
    {
		// While the game is loading, the screenshot view is up or there is no roll manager,
		// everything is cleared every frame.
		if(GameManager.SystemRollMgr == null 
		   || LoadingController.Ins != null
		   || UIControllerBase<ScreenShootController>.Instance() != null)
		{
			Reset();
			return;
		}
		// In scenes not on the whitelist, roll and chat notices are cut off, but a marquee keeps
		// running.
		if((TableManager.GetRollNoticeWhiteListByID(GameManager.RunningScene, 0) == null))
		{
			if(m_bNoticeRolling || m_bTweenNoticeRolling)
			{
				Reset();
				return;
			}
		}

		// A marquee takes precedence; the roll notice advances only when no marquee is running.
		if (m_MarqueeRolling)
		{		
			m_MarqueeLabelTrans.localPosition = new Vector3(m_MarqueeLabelTrans.localPosition.x - m_MarqueeSpeed,
			                                                m_MarqueeLabelTrans.localPosition.y,
			                                                m_MarqueeLabelTrans.localPosition.z);
			if(m_MarqueeLabelTrans.localPosition.x <= m_MarqueeDstX)
			{
				m_MarqueeLabelTrans.localPosition = new Vector3(m_MarqueeBGWidth/2+10,0,0);
				m_MarqueeObj.SetActive(false);	
				m_MarqueeRolling = false;

				GameManager.SystemRollMgr.m_ShowingNotice = null;
			}
		}
		else if (m_bNoticeRolling)
		{
			m_RollLabelTrans.localPosition = new Vector3(m_RollLabelTrans.localPosition.x - m_fRollSpeed, 
			                                             m_RollLabelTrans.localPosition.y,
			                                             m_RollLabelTrans.localPosition.z);
			if (m_RollLabelTrans.localPosition.x <= m_fDstX)
			{
                m_RollLabelTrans.localPosition = new Vector3(m_nBGWidth + 10,0,0);
				m_NormalObj.SetActive(false);
				m_bNoticeRolling = false;

				GameManager.SystemRollMgr.m_ShowingNotice = null;
			}
		}
		else
		{
			// While a chat tween plays, Update waits until OnTweenFinish clears the flag. Once
			// idle, every frame clears the showing notice and calls ShowNext with
			// m_ExpirationTime.
			if (m_bTweenNoticeRolling)
				return;

			GameManager.SystemRollMgr.m_ShowingNotice = null;
			GameManager.SystemRollMgr.ShowNext(m_ExpirationTime);
		}
	}

	public void OnClickOpenChatSet()
	{
		if(TutorialRoot.IsShow())
			return;
		if (null != StoryLevelNewUI.Ins && StoryLevelNewUI.Ins.IsWaitTutorialChangeEnv ())
			return;
		UIManager.ShowUI(UIInfo.ChatSetRootRoot);
	}

	
	public void OnClickOpenQuickChat()
	{
		if(TutorialRoot.IsShow())
			return;
		if (null != StoryLevelNewUI.Ins && StoryLevelNewUI.Ins.IsWaitTutorialChangeEnv ())
			return;
		QuickChatController.Active(true);
		if(SocialController.Instance() != null && CurNotice != null)
			SocialController.Instance().OnSI_TalkItemClick(CurNotice.ChatHistory);//打开聊天界面
	}

	public void OnTweenFinish()
	{
		m_bTweenNoticeRolling = false;
		if(GameManager.SystemRollMgr != null)
			GameManager.SystemRollMgr.m_ShowingNotice = null;
	}

	public void OnClickLable()
	{
		if(TutorialRoot.IsShow())
			return;
		if (null != StoryLevelNewUI.Ins && StoryLevelNewUI.Ins.IsWaitTutorialChangeEnv ())
			return;
		
		//NGUI处理点击url，代码直接从UILabel.OnPress复制而来
		String strUrl = word.GetUrlAtPosition(UICamera.lastWorldPosition);
		if (!System.String.IsNullOrEmpty(strUrl))
		{
			if(null == CurNotice)
			{
				return;
			}
			
			// A url with no link objects shows a notice, and ConvenientNoticeItem.IsCanHandle can
			// still reject the link.
			if(CurNotice.LinkObjs == null || CurNotice.LinkObjs.objs == null ||
			   CurNotice.LinkObjs.objs.Count <= 0)
			{
				Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5704}"));
				return;
			}
	
			
			if(!ConvenientNoticeItem.IsCanHandle(CurNotice.LinkObjs))
			return;

			// Only numeric urls are handled; the number is the link index passed to HandleLinkObjs
			// as a check operation.
			int iLinkIndex = -1;
			if (int.TryParse(strUrl, out iLinkIndex))
			{
				//处理超链接
				HandleLinkObjs(iLinkIndex, CurNotice.LinkObjs, EConvenientOpType.CHECK, null);
			}
        }
	}

	public bool CurTutorialShow()
	{
		// True only at step 3 of the AsyncPVPRobot tutorial group; ShowNotice then hides the bar
		// instead of showing the notice.
		if(TutorialRoot.IsGroupStep(TutorialGroup.AsyncPVPRobot ,3))
		{
			return true;
		}
		return false;
	}
}
