/*
 * Shows one story line of a card as a list entry and handles unlocking or entering it. Init stores
 * the table row, the unlock cost and the card id, then calls Refresh. Refresh sets the title and
 * description and picks one of three states. It also runs whenever UIDelegate.OnStoryDataUpdate
 * fires while the object is enabled. A click goes through OnClickMemory. An unlocked line goes to
 * EnterMemory and then OnEnterOkClick, which requests entry into the story. A locked line on the
 * main card only shows a level notice. Any other locked line goes to BuyStory, and after the
 * player confirms, OnBuyOkClick sends an unlock packet.
 */
using Games.Table;
using UnityEngine;
using Games;
using DataTable;
using Games.GlobeDefine;

public class CardStoryDetailItem : MonoBehaviour {

  /// <summary>
  /// Unlock cost set by Init, -1 until then; BuyStory compares it with the pack count and shows it
  /// in the confirm text.
  /// </summary>
  int m_NeedCount = -1;
  public UILabel m_TitleLabel;
  public UILabel m_DescLabel;
  public StateGroup m_State;
  public UITweener m_ZhankaiTween;
  public UILabel m_NeedItemCount;
  public UILabel m_MemoryOrUnLock;

  void OnEnable()
  {
    UIDelegate.OnStoryDataUpdate += Refresh;
  }
  void OnDisable()
  {
    UIDelegate.OnStoryDataUpdate -= Refresh;

    // When the object is disabled, an unlocked line is recorded as clicked.
    if (null != m_TabLine)
    {
      if (StoryTools.IsStoryUnlock(m_TabLine.Id))
      {
        //剧情解锁时
        PlayerPreferenceData.SaveClickedCardStory(m_TabLine.Id);
      }
    }
  }

  Tab_StoryLine m_TabLine = null;
  int m_CardID = 0;
  public void Init(Tab_StoryLine tLine, int needCount, int cardID)
  {
    // A null row only hides the entry; the earlier m_TabLine stays stored.
    if (tLine == null)
    {
      gameObject.SetActive(false);
      return;
    }

    gameObject.SetActive(true);

    m_TabLine = tLine;

    m_CardID = cardID;
    if (null != m_NeedItemCount)
      m_NeedItemCount.text = needCount > 0? needCount.ToString() : string.Empty;

    m_NeedCount = needCount;

    Refresh();
  }

  void Refresh()
  {
    if (null == m_TabLine)
      return;

    m_TitleLabel.text = m_TabLine.LineName;
    m_DescLabel.text = Utils.GetFormatDescContentPlus(m_TabLine.LineDesc);

    // A red-marked line replays the expand tween from its start and is saved as clicked.
    if (StoryTools.IsStoryLineRed(m_TabLine.Id))
    {
      if (null != m_ZhankaiTween)
      {
        m_ZhankaiTween.ResetToBeginning();
        m_ZhankaiTween.PlayForward();

      }

      PlayerPreferenceData.SaveClickedCardStory(m_TabLine.Id);

    }

    // State 0 is locked, 1 is unlocked but not yet entered, and 2 is entered; states 1 and 2 share
    // the same text.
    if (!StoryTools.IsStoryUnlock(m_TabLine.Id))
    {
      m_MemoryOrUnLock.text = StrDictionary.GetDicByID(6064);
      m_State.ChangeState(0);
      //解锁
    }
    else if (!StoryTools.IsStoryAlreadyEnter(m_TabLine.Id))
    {
      m_MemoryOrUnLock.text = StrDictionary.GetDicByID(8944);
      m_State.ChangeState(1);
      //回忆
    }
    else
    {
      // 已完成
      m_MemoryOrUnLock.text = StrDictionary.GetDicByID(8944);
      m_State.ChangeState(2);
    }
  }

  public void OnClickMemory()
  {
    if (null == m_TabLine)
      return;
    
    if (null == CardStoryController.Instance)
      return;

    if (StoryTools.IsStoryUnlock(m_TabLine.Id))
    {
      EnterMemory();
    }
    else
    {
      // On the main card a locked line cannot be bought; the notice is formatted with the line's
      // Level.
      if (StoryTools.IsMainCard(CardStoryController.Instance.NowDetailCardId))
      {
        Utils.CenterNotice(StrDictionary.GetDicByID(49, m_TabLine.Level), false);
      }
      else
      {
        // 解锁需要消耗
        BuyStory();
      }
      return;
    }
  }

  void EnterMemory()
  {
    if (null == CardStoryController.Instance)
      return;

    if (null == m_TabLine)
      return;

    var tabCard = TableManager.GetCardIntimacyAwardByID(CardStoryController.Instance.NowDetailCardId, 0);
    if (null == tabCard)
    {
      return;
    }
    // Walks the card's story lines in table order up to this one and stops at the first earlier
    // line not yet entered. Lines [A, B, C], clicking C while B is not entered, shows a notice
    // naming B. Lines with no table row are skipped.
    for (int i = 0; i < tabCard.getStoryLineIDCount(); ++i)
    {
      int lineId = tabCard.GetStoryLineIDbyIndex(i);

      if (lineId == m_TabLine.Id)
        break;

      var tabLine = TableManager.GetStoryLineByID(lineId, 0);
      if (null == tabLine)
        continue;

      if (!StoryTools.IsStoryAlreadyEnter(lineId))
      {
        Utils.CenterNotice(StrDictionary.GetDicByID(9507, tabLine.LineName), false);
        return;
      }
    }

    // When the team check returns true, entering stops here; its callback is empty, so entering
    // does not resume after the dialog.
    if (TeamHandler.TeamAllCheckOpenOKCancel(delegate ()
    {
      //此处什么都不做
    }))
    {
      return;
    }


    OnEnterOkClick();

  }

	void OnEnterOkClick()
  {
    if (null == GameManager.storyManager)
      return;

    if(null == m_TabLine)
      return;

    // The entry source is set before the request is sent.
    GameManager.storyManager.SetPrecondition(ENTER_STORY_MODE_SOURCE.CARD_STORY);

    StoryHandler.ReqEnterStory(m_TabLine.Id);

    // Records the static last-entered line and the card whose story was read, for use after the
    // story ends.
    CardStoryController.m_LastEnterStoryLine = m_TabLine.Id;

    GameManager.PlayerDataPool.m_LastReadStoryCardId = m_CardID;
    if(null != CardThemeDayConroller.Ins)
      GameManager.PlayerDataPool.CardThemeData.m_ResumeUI = true;

  }

  void BuyStory()
  {
    if (null == CardStoryController.Instance)
      return;

    if (null == m_TabLine)
      return;

    var tabCard = TableManager.GetCardIntimacyAwardByID(CardStoryController.Instance.NowDetailCardId, 0);
    if (null == tabCard)
    {
      return;
    }
    // Same ordered walk as EnterMemory, except an earlier line must be unlocked rather than
    // entered.
    for (int i = 0; i < tabCard.getStoryLineIDCount(); ++i)
    {
      int lineId = tabCard.GetStoryLineIDbyIndex(i);

      if (lineId == m_TabLine.Id)
        break;

      var tabLine = TableManager.GetStoryLineByID(lineId, 0);
      if (null == tabLine)
        continue;

      if (!StoryTools.IsStoryUnlock(lineId))
      {
        Utils.CenterNotice(StrDictionary.GetDicByID(9506, tabLine.LineName), false);
        return;
      }
    }

    // If the cost exceeds the pack count of item data id 1188, a dialog instead offers to open the
    // BindYuanBao shop.
    if (m_NeedCount > GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(1188))
    {
      // 物不足
      MessageBoxController.OpenOKCancel(StrDictionary.GetClientDictionaryString("#{9992}"), string.Empty, () =>
      {
        ShopController.OpenCommonShop(CommonShopType.BindYuanBao);

      }, null);

      return;
    }


    string str = StrDictionary.GetClientDictionaryString("#{9508}", m_TabLine.LineName, m_NeedCount);
    // OK in the confirm dialog, which shows the line name and cost, runs OnBuyOkClick.
    MessageBoxController.OpenOKCancel(str, string.Empty, OnBuyOkClick);
  }

  void OnBuyOkClick()
  {
    if (null == CardStoryController.Instance)
      return;

    if (null == m_TabLine)
      return;

    int cardId = CardStoryController.Instance.NowDetailCardId;
    // The unlock packet addresses the story by its index within the card, not by line id.
    int storyIndex = StoryTools.GetCardStoryIdx(cardId, m_TabLine.Id);

    CG_CARD_STORY_UNLOCK_PAK pak = new CG_CARD_STORY_UNLOCK_PAK();
    pak.data.cardId = cardId;
    pak.data.storyIdx = storyIndex;
    pak.SendPacket();

  }

}
