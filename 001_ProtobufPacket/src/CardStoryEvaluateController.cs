/*
 * Runs the comment board for a card's story. Show stores the card id and asks the server for
 * comments, and HandlePacker receives the server's sync packets. A SYNC packet replaces the static
 * list _cardEvaluate when its card id matches CardId, and in every case opens the window. ADD, DEL
 * and UPDATE packets reach the list only while an instance Ins exists. After each list change,
 * ProcessData rebuilds the set of top comments and re-sorts the list, and the ListWrapController
 * draws rows through OnUpdateEvaluateItem. The input box keeps text to 50 characters and can
 * target a reply at a chosen comment held in _curEvalute. OnClickSend packs the text, the reply
 * data and the link objects into an add packet.
 */
using UnityEngine;
using Games.Table;
using System.Collections.Generic;
using Games.GlobeDefine;
using Games;
using ClientServerCommon;
using System;

public class CardStoryEvaluateController : CardlinkSenderBase
{
  public static CardStoryEvaluateController Ins = null;

  /// <summary>
  /// Static, so it outlives the window; rows read it by index and it is replaced wholesale on SYNC.
  /// </summary>
  static List<ProtobufPacket._CardStoryEvaluate> _cardEvaluate = new List<ProtobufPacket._CardStoryEvaluate>();
  /// <summary>
  /// Guids of the top comments, rebuilt by ProcessData and read by IsWonderfulEva and the sort.
  /// </summary>
  static HashSet<ulong> m_BestEvaSet = new HashSet<ulong>();

  public UISprite XiYouDu;
  public UILabel Name;
  public UILabel Dubbing;
  public GameObject DubbingRoot;
  public UILabel InputLable;
  public UILabel InputLableTips;

  public GameObject WindowRoot;
  public UILabel WindowName;
  public UISprite WindowIcon;
  public UILabel WindowContent;
  public UILabel WindowTime;

  public UILabel EvaluateNum;
  public GameObject EmptyBg;

  public GameObject ExpressionRoot;

  public GameObject DeleteBtn;
  
  public PaintNormalizer CardPainting;

  public EmojTween2 mainTween;

  public GameObject ExpressionListCloseMask;

  Vector3 from;
  Vector3 to;

  /// <summary>
  /// Set by Show before the request; SYNC filters on it and rows send it with like packets.
  /// </summary>
  public static int CardId = -1;

  public static void Show(int cardId)
  {
    CardId = cardId;
    CG_CARD_STORY_EVALUATE_REQ_PAK pak = new CG_CARD_STORY_EVALUATE_REQ_PAK();
    pak.data.cardId = cardId;
    pak.SendPacket();
  }



	private static void OnReceiveData()
  {
    UIManager.ShowUI(UIInfo.CardStoryEvaluateRoot);
  }

  void OnDestroy()
  {
    // Unhooks the input handlers and clears Ins, so later ADD, DEL and UPDATE packets are dropped
    // instead of reaching a destroyed window.
    input.delOnSelect -= delOnSelect;
    input.delOnDeselect -= delOnDeselect;
    EventDelegate.Remove(input.onChange, OnInputChange);
    Ins = null;
  }

  public void OnClose()
  {
    UIManager.CloseUI(UIInfo.CardStoryEvaluateRoot);
  }

	void Awake()
  {
    WindowContent.CanShowBigEmoj = false;
    // Ins is set on creation so that packets arriving afterwards are forwarded here; onChange is
    // hooked later, in Start.
    Ins = this;
    WindowRoot.SetActive(false);
    input.delOnSelect += delOnSelect;
    input.delOnDeselect += delOnDeselect;
  }
  public TweenPosition m_tween;
  void Start()
  {
    // The list is sorted before InitList so the rows come out in display order.
    ProcessData();
    InputLableTips.text = StrDictionary.GetClientDictionaryString("#{5302}");
    WrapController.InitList(_cardEvaluate.Count, OnUpdateEvaluateItem, true);
    var card = TableManager.GetCardByID(CardId, 0);
    // With no card row, Start returns early and the header, counts and onChange hook stay unset.
    if (null == card)
    {
      return;
    }
    var baseAttr = TableManager.GetRoleBaseAttrByID(card.GetRoleBaseIDStepbyIndex(0), 0);
    if (null != baseAttr)
    {
      Name.text = baseAttr.Name;
      CardPainting.Setup(baseAttr.CharModelID);
    }
    Dubbing.text = CardTool.GetCardDefaultCVName(CardId);
    DubbingRoot.SetActive(!string.IsNullOrEmpty(Dubbing.text));
    XiYouDu.spriteName = CardTool.GetRareIcon(card.Rare);
    EvaluateNum.text = _cardEvaluate.Count.ToString();
    EmptyBg.SetActive(_cardEvaluate.Count <= 0);

    EventDelegate.Add(input.onChange, OnInputChange);
  }
  /// <summary>
  /// Toggles on each OnBegin; the first call plays the tween forward, the next plays it in reverse.
  /// </summary>
  bool flag = true;
  public void OnBegin()
  {
    if (flag)
      m_tween.PlayForward();
    else
      m_tween.PlayReverse();

    flag = !flag;
  }
  void delOnSelect()
  {
    // Selecting clears any pending finish callbacks left by a deselect before playing.
    m_tween.onFinished.Clear();
    OnBegin();
  }
  void delOnDeselect()
  {
    m_tween.AddOnFinished(OnDeselectTweenFinish);
    OnBegin();
  }
  void OnDeselectTweenFinish()
  {
    m_tween.onFinished.Clear();
  }
  void OnInputChange()
  {
    // The hint shows only while the box is empty. With a reply target, the hint uses a format
    // string with the target's player name.
    InputLableTips.gameObject.SetActive(string.IsNullOrEmpty(input.value));
    if (string.IsNullOrEmpty(input.value))
    {
      InputLableTips.supportEncoding = true;
      if (null != _curEvalute)
      {
        InputLableTips.text = StrDictionary.GetClientDictionaryString("#{5303}", _curEvalute.playerName);
      }
      else
      {
        InputLableTips.text = StrDictionary.GetClientDictionaryString("#{5302}");
      }
    }
    else
    {
      // Text over 50 characters is cut back to 50 with a notice; a 53-character entry keeps its
      // first 50.
      if (input.value.Length > _maxLenght)
      {
        input.value = input.value.Substring(0, _maxLenght);
        Utils.CenterNotice(StrDictionary.GetDicByID(5331), false);
        return;
      }
    }
  }

  const int _maxLenght = 50;
  public void OnClickSend()
  {
    if (string.IsNullOrEmpty(input.value))
    {
      return;
    }
    var roleBase = CardTool.GetDefaultRoseBase(CardId);
    if (null == roleBase)
    {
      return;
    }
    // The card must pass StoryTools.IsCardStoryCanEvaluate; otherwise a notice with the role name
    // is shown and nothing is sent.
    if (!StoryTools.IsCardStoryCanEvaluate(CardId))
    {
      Utils.CenterNotice(StrDictionary.GetDicByID(9509, roleBase.Name), false);
      return;
    }
    if (input.value.Length > _maxLenght)
    {
      Utils.CenterNotice(StrDictionary.GetDicByID(5331), false);
      return;
    }
    string value = input.value;
    value = ChatEmotionPage.ReplaceBigEmojName(value);

    // The reply fields are copied from _curEvalute when set; link objects are attached only if at
    // least one exists.
    CG_CARD_STORY_EVALUATE_ADD_PAK pak = new CG_CARD_STORY_EVALUATE_ADD_PAK();
    pak.data.cardId = CardId;
    pak.data.data = new ProtobufPacket._CardStoryEvaluate();
    pak.data.data.content = input.value;
    if (null != _curEvalute)
    {
      pak.data.data.beAnsweredName = _curEvalute.playerName;
      pak.data.data.beAnsweredContent = _curEvalute.content;
      pak.data.data.beAnsweredLinkObjs = _curEvalute.linkObjs;
    }
    if (m_linkObjs.objs.Count > 0)
    {
      pak.data.data.linkObjs = m_linkObjs;
    }

    pak.SendPacket();
    // After sending, the text, the links and the reply target are cleared and the default hint is
    // restored.
    input.value = string.Empty;
    m_linkObjs.objs.Clear();
    _curEvalute = null;
    InputLableTips.text = StrDictionary.GetClientDictionaryString("#{5302}");
  }

  ProtobufPacket._CardStoryEvaluate _curEvalute = null;
  public void OnClickShowContent(ProtobufPacket._CardStoryEvaluate e)
  {
    // The target is stored before the null check, so passing null also clears the reply target.
    _curEvalute = e;
    if (null == e) return;
    WindowRoot.SetActive(true);
    WindowName.text = ChatFilter.StrFilter_Name(e.playerName);
    WindowIcon.spriteName = Utils.GetIconStrByID(e.playerIcon);
    WindowTime.text = Utils.GetChatTimeInfo(e.time);
    string mainContent = e.content;
    string otherContent = e.beAnsweredContent;
    if (e.has_beAnsweredName)
    {
      // A reply is shown as own text, replied name and replied text combined through one format
      // string.
      WindowContent.text = StrDictionary.GetClientDictionaryString("#{5304}", mainContent, e.beAnsweredName, otherContent);
    }
    else
    {
      WindowContent.text = mainContent;
    }

    string content = WindowContent.text;
    content = ChatEmotionPage.ReplaceBigEmojName(content);

    // The links of the comment and of the replied comment are merged, then FillLinkContent
    // rewrites the text with them.
    ProtobufPacket._LinkObjs data = GetAllLinkObj(_curEvalute);
    HyperlinkBase.FillLinkContent(data, ref content);
    WindowContent.text = content;
  }

  public ListWrapController WrapController;
  public void UpdateEvaluateItems()
  {
    int count = _cardEvaluate.Count;
    EvaluateNum.text = count.ToString();
    EmptyBg.SetActive(count <= 0);
    WrapController.UpdateItemCount(count, true);
  }
  void OnUpdateEvaluateItem(GameObject item, int index)
  {
    if (item == null) return;
    // Guards against indexes outside the list, which can happen while the count is being updated.
    if (index < 0 || index >= _cardEvaluate.Count) return;

    CardStoryEvaluateItem cmp = item.GetComponent<CardStoryEvaluateItem>();
    if (cmp == null) return;
    cmp.Init(_cardEvaluate[index]);
  }
  public void OnClickItem(ProtobufPacket._CardStoryEvaluate item)
  {
    _curEvalute = item;
    // Picking a comment focuses the input as a reply and null drops focus; OnInputChange then
    // refreshes the hint.
    input.isSelected = _curEvalute != null;
    OnInputChange();
  }
  public void OnClickDelete()
  {
    OnClickItem(null);
    if (!string.IsNullOrEmpty(input.value))
      input.value = string.Empty;
  }
  public void OpenEmoj()
  {
    ExpressionRoot.SetActive(true);
    mainTween.OnBegin();
    // The root is always activated, while the close mask flips on each call.
    ExpressionListCloseMask.SetActive(!ExpressionListCloseMask.activeSelf);
  }
  public void ChooseEmoj()
  {
    // Emoji picks are ignored once the text is over 30 characters.
    if (input.value.Length > 30)
    {
      return;
    }
    Transform trans = InputLable.transform;
    if (null == trans)
    {
      return;
    }
    // Removes every child of the input label before appending.
    int np = trans.childCount;
    if (np != 0)
    {
      for (int i = 0; i < np; i++)
      {
        GameObject.Destroy(trans.GetChild(i).gameObject);
      }
    }
    if (UICamera.currentTouch == null
     || null == UICamera.currentTouch.current)
    {
      return;
    }
    UISprite sprite = UICamera.currentTouch.current.GetComponent<UISprite>();
    if (null == sprite)
    {
      return;
    }
    if (string.IsNullOrEmpty(sprite.spriteName))
    {
      return;
    }
    string spriteName = sprite.spriteName;
    string updateStr = "&" + spriteName;//为了能进Filter
    input.value = string.Format("{0}{1}", input.value, updateStr);
    // A big emoji name empties the whole input; any other name is appended and saved to the emoji
    // history.
    if (!ChatEmotionPage.IsNotBigEmojName(spriteName))
    {
      input.value = string.Empty;
      return;
    }
    else
    {
      Talk_ListWindow.SaveEmojHistory(spriteName);
    }
  }
  /// <summary>
  /// Returns a new container holding the comment's own links first, then the replied comment's
  /// links. A null comment returns null; missing lists give an empty container.
  /// </summary>
  public static ProtobufPacket._LinkObjs GetAllLinkObj(ProtobufPacket._CardStoryEvaluate showEvalute)
  {
    if (showEvalute == null)
      return null;

    ProtobufPacket._LinkObjs data = new ProtobufPacket._LinkObjs();
    data.objs = new List<ProtobufPacket._LinkObj>();
    if (showEvalute.linkObjs != null && showEvalute.linkObjs.objs != null)
    {
      foreach (var it in showEvalute.linkObjs.objs)
      {
        data.objs.Add(it);
      }
    }
    if (showEvalute.beAnsweredLinkObjs != null && showEvalute.beAnsweredLinkObjs.objs != null)
    {
      foreach (var it in showEvalute.beAnsweredLinkObjs.objs)
      {
        data.objs.Add(it);
      }
    }
    return data;
  }
  public void OnClickWindowLable()
  {
    // The link text at the touch point must parse as an int, which HandleLinkObjs uses as the link
    // index; an empty link list shows a notice instead.
    string urlStr = WindowContent.GetUrlAtPosition(UICamera.lastWorldPosition);
    if (!string.IsNullOrEmpty(urlStr))
    {
      var data = GetAllLinkObj(_curEvalute);
      if (data == null || data.objs.Count <= 0)
      {
        Utils.CenterNotice(StrDictionary.GetClientDictionaryString("#{5704}"));
        return;
      }
      int lineId = -1;
      if (int.TryParse(urlStr, out lineId))
      {
        HyperlinkBase.HandleLinkObjs(lineId, data, EConvenientOpType.CHECK);
      }
    }
  }
  public void HideObj(GameObject g)
  {
    if (null == g)
      return;
    g.SetActive(false);
  }

  public void HandleLikeEva(UInt64 id)
  {
  }

  public static void HandlePacker(ProtobufPacket.GC_CARD_STORY_EVALUATE_SYNC packet)
  {
    switch (packet.opType)
    {
      case ProtobufPacket.GC_CARD_STORY_EVALUATE_SYNC.SYNC_TYPE.SYNC:
        {
          // When the card id does not match, the old list is kept but the window is still shown.
          if (packet.data.cardId == CardId)
            _cardEvaluate = packet.data.data;

          OnReceiveData();
          break;
        }

      case ProtobufPacket.GC_CARD_STORY_EVALUATE_SYNC.SYNC_TYPE.ADD:
        {
          if (Ins != null)
          {
            Ins.OnEvaluateAdd(packet.data.data);
          }
          break;
        }
      case ProtobufPacket.GC_CARD_STORY_EVALUATE_SYNC.SYNC_TYPE.DEL:
        {
          if (Ins != null)
          {
            Ins.OnEvaluateDel(packet.data.data);
          }
          break;
        }
      case ProtobufPacket.GC_CARD_STORY_EVALUATE_SYNC.SYNC_TYPE.UPDATE:
        {
          if (Ins != null)
          {
            Ins.OnEvaluateUpdate(packet.data.data);
          }
          break;
        }
      default:
        break;
    }
  }

  public void OnEvaluateAdd(List<ProtobufPacket._CardStoryEvaluate> eva)
  {
    _cardEvaluate.AddRange(eva);
    ProcessData();
    UpdateEvaluateItems();
  }

  public void OnEvaluateDel(List<ProtobufPacket._CardStoryEvaluate> eva)
  {
    for (int i = 0; i < eva.Count; ++i)
    {
      // Uses List.Remove's equality test, not guids.
      _cardEvaluate.Remove(eva[i]);
    }
    ProcessData();
    UpdateEvaluateItems();
  }

  public void OnEvaluateUpdate(List<ProtobufPacket._CardStoryEvaluate> eva)
  {
    for (int i = 0; i < _cardEvaluate.Count; ++i)
      for (int j = 0; j < eva.Count; ++j)
      {
        // Matches by guid and replaces the entry in place; ProcessData then re-sorts.
        if (eva[j].guid == _cardEvaluate[i].guid)
        {
          _cardEvaluate[i] = eva[j];
        }
      }
    ProcessData();
  }

  public static bool IsWonderfulEva(UInt64 id)
  {
    return m_BestEvaSet.Contains(id);
  }

  /// <summary>
  /// Runs up to m_YardWonderfulNoteMaxCount rounds. Each round picks, among comments with at least
  /// m_YardWonderfulNoteDoor likes that are not yet chosen, the one with the most likes, breaking
  /// ties by later time. A round that finds none ends the loop. With a threshold of 3, a limit of 2
  /// and likes A5, B5 (later), C3, D2, round one picks B and round two picks A.
  /// </summary>
  static void ProcessData()
  {
    m_BestEvaSet.Clear();
    for (int i = 0; i < GlobeVar._GameConfig.m_YardWonderfulNoteMaxCount; ++i)
    {
      ProtobufPacket._CardStoryEvaluate temp = new ProtobufPacket._CardStoryEvaluate();
      // A MaxValue guid marks that this round has found no candidate yet.
      temp.guid = UInt64.MaxValue;
      temp.likePlayer.Clear();
      foreach (var it in _cardEvaluate)
      {
        if (it == null)
          continue;
        if (it.likePlayer.Count < GlobeVar._GameConfig.m_YardWonderfulNoteDoor)
          continue;
        if (it.likePlayer.Count > temp.likePlayer.Count
         || (it.likePlayer.Count == temp.likePlayer.Count && it.time > temp.time))
        {
          if (!m_BestEvaSet.Contains(it.guid))
            temp = it;
        }
      }
      if (temp.guid != UInt64.MaxValue)
        m_BestEvaSet.Add(temp.guid);
      else
        break;
    }
    // Sorting comes after the set is built because the comparer reads it.
    _cardEvaluate.Sort(CardStoryEvaluateSort);
  }
  /// <summary>
  /// Nulls go last. Top comments come first, ordered by more likes and then newer time. All others
  /// follow, newest first.
  /// </summary>
  public static int CardStoryEvaluateSort(ProtobufPacket._CardStoryEvaluate left, ProtobufPacket._CardStoryEvaluate right)
  {
    if (left == null)
    {
      if (right == null)
      {
        return 0;
      }
      return 1;
    }

    if (right == null)
    {
      return -1;
    }
    if (IsWonderfulEva(left.guid) && IsWonderfulEva(right.guid))
    {
      if (left.likePlayer.Count > right.likePlayer.Count)
      {
        return -1;
      }

      if (left.likePlayer.Count < right.likePlayer.Count)
      {
        return 1;
      }

      if (left.time > right.time)
      {
        return -1;
      }

      if (left.time < right.time)
      {
        return 1;
      }

      return 0;
    }
    else if (IsWonderfulEva(left.guid))
    {
      return -1;
    }
    else if (IsWonderfulEva(right.guid))
    {
      return 1;
    }

    if (left.time > right.time)
    {
      return -1;
    }

    if (left.time < right.time)
    {
      return 1;
    }

    return 0;
  }
}
