/*
 * Draws one row of the comment board from a comment passed in by the controller's list callback,
 * and sends clicks back to CardStoryEvaluateController.Ins. Refresh builds the text the same way
 * as the controller's detail window: reply format, big emoji replacement and link filling. It
 * shows the more button when the label's processed text is shorter than the full text, and marks
 * top comments and the current user's like. OnClickZan records a like locally, redraws and sends a
 * like packet.
 */
using UnityEngine;
using Games;
using ClientServerCommon;

class CardStoryEvaluateItem : HyperlinkBase
{
  public GameObject m_WonderfulObj;
  public UISprite m_IconSp;
  public UITexture m_IconTex;
  public UISprite m_HeadFrame;
  public UILabel Name;
  public UILabel Time;
  public UILabel Num;
  public GameObject MoreButton;

  public GameObject Zan_on;
  public GameObject Zan_off;



  ProtobufPacket._CardStoryEvaluate _evalute = null;
  public void Init(ProtobufPacket._CardStoryEvaluate evalute)
  {
    word.CanShowBigEmoj = false;
    if (evalute == null) return;
    _evalute = evalute;
    Refresh();
  }
  const int _delLenght = 15;
  void Refresh()
  {
    if (_evalute == null) return;
    Num.text = _evalute.likePlayer.Count.ToString();
    Name.text = _evalute.playerName;
    LoadTextureController.LoadTexture(_evalute.playerIcon, LoadTextureController.BucketType.Head, m_IconTex, m_IconSp, null, LoadTextureController.LoadImageStyle.LITTLE);
    HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, _evalute.headframe);
    Time.text = Utils.GetChatTimeInfo(_evalute.time);

    var _showEvalute = _evalute;
    // Trims whitespace, then carriage returns and newlines, from both ends.
    string content = _showEvalute.content.Trim().Trim('\r').Trim('\n');
    string otherContent = _showEvalute.beAnsweredContent;
    if (_showEvalute.has_beAnsweredName)
    {
      content = StrDictionary.GetClientDictionaryString("#{5304}", content, _showEvalute.beAnsweredName, otherContent);
    }

    content = ChatEmotionPage.ReplaceBigEmojName(content);

    ProtobufPacket._LinkObjs data = CardStoryEvaluateController.GetAllLinkObj(_showEvalute);
    HyperlinkBase.FillLinkContent(data, ref content);
    word.text = content;

    // processedText is the part the label actually displays. One newline is discounted, and any
    // remaining length difference means the text was cut: 80 characters shown as 60 turns the more
    // button on.
    string preStr = word.processedText;
    int len = word.processedText.Length;
    if (preStr.IndexOf('\n') != -1)
      len--;

    MoreButton.SetActive(len != word.text.Length);
    m_WonderfulObj.SetActive(CardStoryEvaluateController.IsWonderfulEva(_evalute.guid));
    // The user's guid is cast to long to match the likePlayer entries.
    bool isLike = _evalute.likePlayer.Contains((long)LoginData.user.guid);
    Zan_on.SetActive(isLike);
    Zan_off.SetActive(!isLike);
  }
  public void OnClickShowContent()
  {
    if (null != CardStoryEvaluateController.Ins)
    {
      CardStoryEvaluateController.Ins.OnClickShowContent(_evalute);
    }
  }
  public void OnClickOpenMenu()
  {
    if (_evalute == null || LoginData.user == null) return;
    HeadMenuController.Show(_evalute.playerGuid, _evalute.playerName, _evalute.playerIcon, _evalute.playerLv, _evalute.headframe, _evalute.guild, _evalute.guildName, false, _evalute.msdkPlatData);
  }

  void OnClick()
  {
    if (null != CardStoryEvaluateController.Ins)
    {
      CardStoryEvaluateController.Ins.OnClickItem(_evalute);
    }
  }

  public void OnClickZan()
  {
    if (_evalute == null) return;
    // A second like from the same user is ignored. The like is added locally and redrawn before
    // the packet is sent, so the count updates at once.
    if (_evalute.likePlayer.Contains((long)LoginData.user.guid)) return;

    if (null != CardStoryEvaluateController.Ins)
    {
      CardStoryEvaluateController.Ins.HandleLikeEva(_evalute.guid);
    }

    _evalute.likePlayer.Add((long)LoginData.user.guid);
    Refresh();

    CG_CARD_STORY_EVALUATE_LIKE_PAK pak = new CG_CARD_STORY_EVALUATE_LIKE_PAK();
    pak.data.evaluateGuid = (long)_evalute.guid;
    pak.data.cardId = CardStoryEvaluateController.CardId;
    pak.SendPacket();
  }

  public void OnClickLable()
  {
    // A tap outside any link is handled as a plain row click, which picks this comment as the
    // reply target.
    string urlStr = word.GetUrlAtPosition(UICamera.lastWorldPosition);
    if (!string.IsNullOrEmpty(urlStr))
    {
      if (_evalute == null) return;
      var data = CardStoryEvaluateController.GetAllLinkObj(_evalute);
      if (data == null || data.objs == null || data.objs.Count <= 0)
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
    else
    {
      OnClick();
    }
  }

  public void HideObj(GameObject g)
  {
    if (null == g)
      return;
    g.SetActive(false);
  }
}
