/*
 * A list entry for one convenient notice: Init reads the first link object's type to build the
 * message text, pick an icon or load a head texture, and show a newbee team flag. Update counts
 * down to the notice's expiry, rewriting the message with a time suffix about once a second for
 * the timed types and swapping the confirm button for an overdue label once it expires. Confirm,
 * cancel and label clicks are first gated by IsCanHandle, which checks the current scene against
 * that link type's table row, then pass the links to the base class handlers and remove the entry
 * through the controller.
 */
using UnityEngine;
using Games;
using ProtobufPacket;
using System.Collections.Generic;
using UnityForm;
using BugHunter;
using LuaInterface;
using UpdaterLib;

public class ConvenientNoticeItem : HyperlinkBase
{
    //消息
    private string _content = string.Empty;
    public UISprite Icon;       //头像
    public UITexture Texture;      //玩家头像贴图
    public UISprite HeadFrame;                     // 玩家头像框

    public GameObject m_LevelObject;
    public UILabel m_LevelLabel;

    public GameObject m_confirmBtn;//确认按钮
    public GameObject m_OverDueLable;

    public UILabel m_CancelBtnLabel;
    public UILabel m_OKBtnLabel;
    public GameObject newbeeFlag;   //组队萌新标志
    public UILabel countLb;

    public ConvenientNotice Info;
    private ConvenientNoticeController _controller = null;
    /// <summary>
    /// Seconds since the countdown label was last rewritten; Update redraws once this reaches one
    /// second and then resets it to zero.
    /// </summary>
    private float _updateTime = 0.0f;

	public UIAtlas adventureAtlas;
	
    /// <summary>
    /// Cached from the first link object in Init; every later switch on the type reads this field
    /// rather than the notice.
    /// </summary>
    private ProtobufPacket.LINKTYPE _linkType;
    /// <summary>
    /// Set only by Init; until then IsShowTimeLable returns false, so neither Update nor
    /// UpdateTimeLabe writes a time suffix.
    /// </summary>
    private bool _init = false;
    /// <summary>
    /// Returns the composed message without any time suffix; UpdateTimeLabe and Update rebuild the
    /// shown text from this value.
    /// </summary>
    public string GetContent()
    {
        return _content;
    }

    public void Init(ConvenientNoticeController controller, ConvenientNotice info)
    {
        // The flag, controller and Info are stored before the null check, so a null notice still
        // leaves the item hidden and bound to its controller.
        _init = true;
        _controller = controller;
        Info = info;
        HeadFrame.gameObject.SetActive(false);
        Icon.gameObject.SetActive(true);
        SetActive(null != info);

        // With no link objects the item keeps its previous level, text and icon, because
        // everything below depends on the first link.
        if (info == null || info.LinkObjs == null || info.LinkObjs.objs == null || info.LinkObjs.objs.Count <= 0)
        {
            return;
        }
        m_LevelObject.SetActive(Info.SenderLevel > 0);
        m_LevelLabel.text = Info.SenderLevel.ToString();
        
        // Text is built as a per-type prefix plus the notice content; the OK and Cancel labels get
        // defaults here that the solo case overrides.
        _content = string.Empty;

	    m_CancelBtnLabel.text = StrDictionary.GetDicByID(9158);
	    m_OKBtnLabel.text = StrDictionary.GetDicByID(9160);
        _linkType = info.LinkObjs.objs[0].linkType;
        switch (_linkType)
        {
            case ProtobufPacket.LINKTYPE.LINK_ONCE_MORE: // 一键复仇
                {
                    _content = StrDictionary.GetClientDictionaryString("#{5675}", Info.SendName);
                }
                break;
            case ProtobufPacket.LINKTYPE.LINK_REQ_ADD_FRIEND:
                {
                    _content = StrDictionary.GetClientDictionaryString("#{5952}", Info.SendName);
                }
                break;
            case ProtobufPacket.LINKTYPE.LINK_AUGUR_YUNPRESENT:
                {
                    _content = StrDictionary.GetClientDictionaryString("#{5981}", Info.SendName);
                }
                break;
            case ProtobufPacket.LINKTYPE.LINK_ADVENTURE:
                {
                    _content = StrDictionary.GetClientDictionaryString("#{6047}", Info.SendName);

                    Icon.transform.localPosition = new Vector3(0,9f,0.0f);
                }
                break;
            case ProtobufPacket.LINKTYPE.LINK_TREASUREHUNT:
                {
                    _content = StrDictionary.GetDicByID(6184);

                    // 寻宝
                    Icon.transform.localPosition = new Vector3(-25f, -2f, 0.0f); ;
                }
                break;
            // Draw card notices get no prefix, so their text is the notice content alone.
            case ProtobufPacket.LINKTYPE.LINK_DRAWCARD:
                {
                    
                }
                break;
            case ProtobufPacket.LINKTYPE.LINK_SOLO:
                {
                    _content = StrDictionary.GetClientDictionaryString("#{5675}", Info.SendName);
                    m_CancelBtnLabel.text = StrDictionary.GetDicByID(9159);
                    m_OKBtnLabel.text = StrDictionary.GetDicByID(9161);
                }
                break;
            case ProtobufPacket.LINKTYPE.LINK_WILDTREASURE:
                {
                    _content = StrDictionary.GetDicByID(6634);
                }
                break;
            case ProtobufPacket.LINKTYPE.LINK_GUILD_INVITE:
            case ProtobufPacket.LINKTYPE.LINK_TEAM:
                _content = StrDictionary.GetClientDictionaryString("#{5675}", Info.SendName);
                break;
            default:
                _content = string.Empty;
                break;
        }		
        
        _content += Info.Content;
        // Removes every occurrence of one dictionary string from the combined text.
        _content = _content.Replace(StrDictionary.GetDicByID(8303), string.Empty);
        word.text = _content;
        // A trailing full-width comma is trimmed when it falls within the last three characters of
        // the symbol-stripped text. For example, stripped text of length 6 with its last comma at
        // index 3 passes, since 3 >= 6 - 3, and the shown text is cut at its own last comma.
        string text = NGUIText.StripSymbols(word.text);
        if (text.LastIndexOf('，') >= 0 && text.LastIndexOf('，') >= text.Length - 3)
        {
            word.text = word.text.Remove(word.text.LastIndexOf('，'));
        }

        // The controller's icon name wins; the switch below fills in an icon only when that name
        // is empty.
        Icon.spriteName = ConvenientNoticeController.GetIconStr( info );
        if (string.IsNullOrEmpty(Icon.spriteName))
        {
            switch(_linkType)
            {
            case ProtobufPacket.LINKTYPE.LINK_REQ_ADD_FRIEND:
            case ProtobufPacket.LINKTYPE.LINK_REQ_ADD_RELATION: 
            case ProtobufPacket.LINKTYPE.LINK_AUGUR_YUNPRESENT:
            {
                // The sprite stays visible as a placeholder while the head texture loads;
                // OnLoadTextureFinish hides it only after a successful load.
                LoadTextureController.LoadTexture(
                                               info.LinkObjs.objs[0].paramsUint64[0],
                                               LoadTextureController.BucketType.Head,
                                               Texture, Icon,
                                               OnLoadTextureFinish,
											   LoadTextureController.LoadImageStyle.MEDIUM);
					
				HeadFrame.gameObject.SetActive(true);
                HeadFrameHandler.UpdateHeadFrameUI(HeadFrame, Info.SenderHeadFrame);
            }
            break;
			case ProtobufPacket.LINKTYPE.LINK_ADVENTURE:
			{
				if(adventureAtlas != null)
				{
					Icon.atlas = adventureAtlas;
					Icon.spriteName = "Convient_05";
				}
			}
			break;
			
			case ProtobufPacket.LINKTYPE.LINK_TREASUREHUNT:
			{
				if(adventureAtlas != null)
				{
					Icon.atlas = adventureAtlas;
					Icon.spriteName = "Convient_01";
				}
			}
			break;
            case ProtobufPacket.LINKTYPE.LINK_DRAWCARD:
            {
                LoadTextureController.LoadTexture(
                                               info.SenderIcon,
                                               LoadTextureController.BucketType.Head,
                                               Texture, Icon,
                                               OnLoadTextureFinish,
											   LoadTextureController.LoadImageStyle.MEDIUM);
					
				HeadFrame.gameObject.SetActive(true);
                HeadFrameHandler.UpdateHeadFrameUI(HeadFrame, Info.SenderHeadFrame);
            }
            break;
			
			case ProtobufPacket.LINKTYPE.LINK_WILDTREASURE:
				{
	                // Unlike the adventure and treasure hunt cases, this one assigns the atlas
	                // without first checking it is set.
	                Icon.atlas = adventureAtlas;
	                Icon.spriteName = "Convient_03";
				}
                break;		
            case ProtobufPacket.LINKTYPE.LINK_ONCE_MORE:
            case ProtobufPacket.LINKTYPE.LINK_SOLO:
            case ProtobufPacket.LINKTYPE.LINK_GUILD_INVITE:
            case ProtobufPacket.LINKTYPE.LINK_TEAM:
            {
                LoadTextureController.LoadTexture(
                                               info.SenderIcon,
                                               LoadTextureController.BucketType.Head,
                                               Texture, Icon,
                                               OnLoadTextureFinish,
											   LoadTextureController.LoadImageStyle.MEDIUM);
					
				HeadFrame.gameObject.SetActive(true);
                HeadFrameHandler.UpdateHeadFrameUI(HeadFrame, Info.SenderHeadFrame);
            }
            break;
            case ProtobufPacket.LINKTYPE.LINK_ASYNCPVPROBOT:
            {
                // The sender icon value is used as a robot NPC table id, and that row's atlas and
                // sprite become the icon.
                int nID = (int)Info.SenderIcon;
                Games.Table.Tab_AsyncPVPRobotsNpc robotnpc = Games.Table.TableManager.GetAsyncPVPRobotsNpcByID(nID, 0);
                AssetManager.SetSprite(Icon, robotnpc.HeadAtals, robotnpc.HeadIcon);
            }
            break;
            case ProtobufPacket.LINKTYPE.LINK_GUILD_TREASURE:
                {
                    Icon.spriteName = "Photo_system_2";

                    HeadFrameHandler.UpdateHeadFrameUI(HeadFrame, Info.SenderHeadFrame);
                }
                break;
            default:
            break;
            }
        }
        // Both newbee widgets are reset first because the item can be initialised again with a
        // different notice.
        newbeeFlag.SetActive(false);
        countLb.gameObject.SetActive(false);
        if (ProtobufPacket.LINKTYPE.LINK_TEAM == _linkType)
        {
            int difficulty = -1;
            int starLv = 0;
            ulong sceneEntry = ulong.MaxValue;
            bool isNewbee = false;
            // The team link parameters are decoded into these locals; only the newbee flag is
            // used, to show the flag and the count of newbee teams the player has left.
            HyperlinkBase.GetTeamLinkParams(info.LinkObjs.objs[0], ref difficulty,ref starLv,ref sceneEntry,ref isNewbee);
            if (isNewbee)
            {
                newbeeFlag.SetActive(true);

                int leftCount = GameManager.PlayerDataPool.LeftNewbeeTeamCount;
                countLb.gameObject.SetActive(true);
                countLb.text = StrDictionary.GetClientDictionaryString("#{8720}", leftCount);
            }
        }
        // The first label passes the full timeout rather than the time remaining; Update switches
        // to the remaining time on its next refresh.
        UpdateTimeLabe((int)info.TimeOut);
    }

    void OnEnable()
    {
        // Starting above one second makes the first Update after enabling redraw the countdown at
        // once instead of waiting a full second.
        _updateTime = 1.1f;
    }

    public void OnLoadTextureFinish(bool bSucc, string textureName)
    {
        // This compares with Unity's overloaded null, so a callback that arrives after the item
        // was destroyed does nothing.
        if(this == null)
        {
            return;
        }
        
        if (Texture == null || !bSucc)
        {
            return;
        }
        
        Icon.gameObject.SetActive(false);
    }

    public void SetActive(bool b)
    {
        this.gameObject.SetActive(b);
    }

    /// <summary>
    /// Returns false when there are no links or no current scene, and true when the link type has
    /// no table row. Otherwise each scene category the current scene belongs to must have its flag
    /// set to 1, so a scene that counts as both battle and map needs both flags; an open fair also
    /// requires the fair flag.
    /// </summary>
    private static bool _isCanHandle(ProtobufPacket._LinkObjs linkObjs)
    {
        if (linkObjs == null || linkObjs.objs.Count <= 0)
        { return false; }

        ProtobufPacket._LinkObj obj = linkObjs.objs[0];
        if (obj == null) return false;

        Games.Table.Tab_ConvenientNotice tabConvenientNotice = Games.Table.TableManager.GetConvenientNoticeByID((int)obj.linkType, 0);
        if (null == GameManager.CurScene) return false;
        if (tabConvenientNotice == null) return true;

        bool res = true;
        if (GameManager.CurScene.IsBattle())
        {
            res &= (tabConvenientNotice.Battle == 1);
        }
        if (GameManager.CurScene.IsLobby() || GameManager.CurScene.IsFunctionScene() || GameManager.CurScene.IsRealTimeScene())
        {
            res &= (tabConvenientNotice.Lobby == 1);
        }
        if (GameManager.CurScene.IsGuild())
        {
            res &= (tabConvenientNotice.Guild == 1);
        }
        if (GameManager.CurScene.IsMap())
        {
            res &= (tabConvenientNotice.Map == 1);
        }
        // A treasure hunt link inside a story copy scene is also held to the map flag.
        if (GameManager.CurScene as StoryCopyScene != null && obj.linkType == LINKTYPE.LINK_TREASUREHUNT)
        {
            res &= (tabConvenientNotice.Map == 1);
        }
        if (GameManager.CurScene.IsStoryCsScene())
        {
            res &= (tabConvenientNotice.StoryCS == 1);
        }

        if (GameManager.CurScene.IsStoryScene())
        {
            res &= (tabConvenientNotice.Story == 1);
        }

        if (GameManager.CurScene.IsJiSi())
        {
            res &= (tabConvenientNotice.JiSi == 1);
        }
        if (GameManager.CurScene.IsHouseScene())
        {
            res &= (tabConvenientNotice.House == 1);
        }
        if (GameManager.CurScene.IsAsyncPVPScene())
        {
            res &= (tabConvenientNotice.AsyncPVP == 1);
        }
        if (GameManager.CurScene.IsGuildRoomScene())
        {
            res &= (tabConvenientNotice.GuidRoom == 1);
        }
        if (FairController.Instance != null)
        {
            res &= (tabConvenientNotice.Fair == 1);
        }

        return res;
    }

    /// <summary>
    /// The same check with an optional centre notice on refusal: adventure links get their own
    /// message and every other type gets the busy message.
    /// </summary>
    public static bool IsCanHandle(ProtobufPacket._LinkObjs linkObjs, bool bTips = true)
    {
        bool res = _isCanHandle(linkObjs);
        if (!res && bTips)
        {
            if(linkObjs != null && linkObjs.objs != null && linkObjs.objs.Count > 0 && linkObjs.objs[0].linkType == ProtobufPacket.LINKTYPE.LINK_ADVENTURE)
            {
                Games.Utils.CenterNotice(StrDictionary.GetDicByID(6322));
            }
            else
            {
                Games.Utils.CenterNotice(StrDictionary.GetDicByID(5361)); // 您当前正忙，请稍后再处理。
            }
        }
        return res;
    }

    public void OnClickConfirm()
    {
        // The confirm path checks the scene first and removes the entry only when HandleLinkObjs
        // returns true, so a refused confirm leaves the notice on the list.
        if (!IsCanHandle(Info.LinkObjs, true))
        {
            return;
        }

        // 点击确定有可能关页面，内存会清除，所有下面删除之前判断是否有 switch 语句之后，不能再访问内存了
        if (!HandleLinkObjs(0, Info.LinkObjs, EConvenientOpType.CONFIRM, Info))
            return;

        Del();
    }

    public void OnClickCancel()
    {
        // Cancel skips the scene check and removes the entry whatever the handler does.
        HandleConvenientNoticeLinkObjs(0, Info.LinkObjs, EConvenientOpType.CANCEL, Info);
        Del();
    }

    /// <summary>
    /// Clearing the controller after the first call makes repeated deletes do nothing, so a double
    /// click cannot remove the notice twice.
    /// </summary>
    public void Del()
    {
        if(null != _controller)
        {
            _controller.OnDel(Info,true);
            _controller = null;
        }
    }

    /// <summary>
    /// Only the adventure, treasure hunt and guild invite types get a suffix; every other type
    /// returns and the text stays as built in Init.
    /// </summary>
    void UpdateTimeLabe(int left)
    {
        if (!IsShowTimeLable())
        {
            return;
        }
        string timeLabel = string.Empty;
        switch (_linkType)
        {
            case LINKTYPE.LINK_ADVENTURE:
			case LINKTYPE.LINK_TREASUREHUNT:
                {
                    int day1 = 0, hour1 = 0, min1 = 0;
                    // The hour and minute parts are each padded to two digits, and the day part is
                    // not shown.
                    Games.Utils.GetDurationHourFromSec(left, ref day1, ref hour1, ref min1);
                    timeLabel = string.Format("{0:D2}:{1:D2}", hour1, min1);
                }
                break;
            case ProtobufPacket.LINKTYPE.LINK_GUILD_INVITE:
                {
                    // Guild invites show raw seconds. For example, Time 1000, TimeOut 60 and a
                    // clock of 1030 leave 30, shown as "30s".
                    timeLabel = left + "s";
                }
                break;
            default:
                return;
        }
        word.text = _content + StrDictionary.GetClientDictionaryString("#{8351}", timeLabel);
    }

    bool IsShowTimeLable()
    {
        if (!_init)
        {
            return false;
        }
        switch (_linkType)
        {
            case ProtobufPacket.LINKTYPE.LINK_ADVENTURE: // 奇遇
            case ProtobufPacket.LINKTYPE.LINK_TREASUREHUNT: // 寻宝恢复
            case ProtobufPacket.LINKTYPE.LINK_GUILD_INVITE: // 公会邀请
                break;
            default:
                return false;
        }
        return true;
    }

	public void RefreshTimeoutUI()
	{
		if(Info == null)
		{
			return;
		}
		
		// The confirm button is shown while the notice is still live, and the overdue label takes
		// its place once it expires.
		SetConfirmBtnActive(!Info.IsTimeout());
	}
	
    public void SetConfirmBtnActive(bool b)
    {
        // Toggling only on a real change keeps the overdue label as the exact inverse of the
        // confirm button.
        if (b == m_confirmBtn.activeSelf)
        {
            return;
        }
        m_confirmBtn.SetActive(b);
        m_OverDueLable.SetActive(!m_confirmBtn.activeSelf);
    }



    void Update()
    {
        if (Info == null)
        {
            return;
        }
        // Expiry is checked for every link type, whether or not it shows a countdown; the overdue
        // label check stops this running again on later frames.
        if (Info.IsTimeout() && !m_OverDueLable.activeSelf )
        {
            SetConfirmBtnActive(false);
            return;
        }

        if (!IsShowTimeLable())
        {
            return;
        }
        long nowTime = Games.Utils.GetTimeStamp();
        // The notice time plus its timeout gives the expiry moment, in the same units as the
        // current timestamp.
        long leftTime = Info.TimeOut + Info.Time - nowTime;

        if (leftTime <= 0)
        {
            // At expiry the plain message replaces the countdown, and the controller's shared
            // overdue state is refreshed.
            word.text = _content;
            SetConfirmBtnActive(false);
            
            if (ConvenientNoticeController.Instance != null)
            {
                ConvenientNoticeController.Instance.UpdateOverDueLable();
            }

            return;
        }
        _updateTime += Time.deltaTime;
        if (_updateTime < 1.0f)
        {
            return;
        }
        if (0 >= leftTime)
        {
            leftTime = 0;
        }
        UpdateTimeLabe((int)leftTime);
        _updateTime = 0.0f;
    }

    public void UpdateCountZero(int t = 0)
    {
    }

    /// <summary>
    /// Only guild invite notices respond to a label click; they pass the scene check and then send
    /// a CHECK operation without removing the entry.
    /// </summary>
    public void OnClickLable()
    {
        if(Info == null || Info.LinkObjs == null || 
			Info.LinkObjs.objs.Count <= 0 || Info.LinkObjs.objs[0] == null)
        {
            return;
        }
        ProtobufPacket.LINKTYPE type = Info.LinkObjs.objs[0].linkType;

        switch (type)
        {
            case ProtobufPacket.LINKTYPE.LINK_GUILD_INVITE:
                break;
            default:
               return;
        }

        if (!IsCanHandle(Info.LinkObjs, true))
        {
            return;
        }
       HandleConvenientNoticeLinkObjs(0, Info.LinkObjs, EConvenientOpType.CHECK, Info);
    }

}
