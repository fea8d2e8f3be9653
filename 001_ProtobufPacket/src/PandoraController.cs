/*
 * Bridges the game and the Pandora activity library for the shop, activity, lucky-star and
 * featured panels. Start initializes Pandora and registers OnPandoraEvent as its callback. Each
 * incoming event is a string dictionary that is passed to seven handlers in turn, and each handler
 * matches on its "type", "origin" and sometimes "content" values. The handlers update shared state
 * in PlayerDataPool.PandoraData, ShopController statics and this object's flags, then refresh the
 * UI. In the other direction, many small methods build string-keyed command dictionaries and pass
 * them to Pandora.Instance.Do, and each of them does nothing while the instance is null. Several
 * exchanges are round trips: a message box, tip or item-list request arrives as an event and is
 * answered by a command that carries back the same origin or stored content.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using System.Text.RegularExpressions;
using garrobex.pandora;
using LitJson;
using Games.Operate;
// Pandora活动-入口
public class PandoraController : MonoBehaviour
{
	// Pandora窗口层级常量
	public const string PandoraWindowPanelDepth = "1250";

	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so it is null before the first Awake and after
	/// destruction; a later instance's Awake replaces the reference.
	/// </summary>
	public static PandoraController _instance;

	/// <summary>
	/// Handed to Pandora through SetUIFont in Start, so it must be assigned before Start runs.
	/// </summary>
	public UIFont m_uifont;

	//精彩活动
	public bool isShowFeatured = false;
	/// <summary>
	/// Both featured flags are written only by OnPandoraEvent_Featured, which raises
	/// UIDelegate.OnUpdateFeatured after each change so listeners can read them.
	/// </summary>
	public bool isShowFeaturedRed = false;
	void Awake()
	{
		_instance = this;
		// Keeps the controller alive across scene loads, so the callback registered with Pandora
		// still has a live receiver after a scene change.
		DontDestroyOnLoad(gameObject);
	}

	void OnDestroy()
	{
		if (garrobex.pandora.Pandora.Instance != null)
		{
			// Logs out of Pandora before the singleton is cleared, so no callback arrives for a
			// destroyed controller.
			garrobex.pandora.Pandora.Instance.Logout();
		}
		_instance = null;
	}

	// Use this for initialization
	void Start()
	{
		if (garrobex.pandora.Pandora.Instance == null)
		{
			// Without a Pandora instance no callback is registered and every sender below returns
			// early, so the integration stays inert.
			return;
		}

		// Passes a 1334×750 reference resolution, the product-environment flag from PlatformHelper
		// and a GameObject name string; the version, callback and font are set only after Init.
		garrobex.pandora.Pandora.Instance.Init(new Vector2(1334, 750), PlatformHelper.IsPandoraProductEnvironment(), "PandoraControllerObj");
		garrobex.pandora.Pandora.Instance.NGUIVersion = 1;
		// From here on, every Pandora event is delivered to OnPandoraEvent.
		garrobex.pandora.Pandora.Instance.SetGameCallback(OnPandoraEvent);
		garrobex.pandora.Pandora.Instance.SetUIFont(m_uifont);
	}

	// Pandora活动事件回调
	public void OnPandoraEvent(Dictionary<string, string> dataDict)
	{
		// Every handler runs for every event, whether or not an earlier one matched, so one event
		// can act in more than one handler; "showIcon" with origin "luckyStar" is handled in the
		// shop handler and the lucky-star data handler both see it. Most handlers index "type" and
		// "origin" directly, so an event missing either key throws KeyNotFoundException and the
		// remaining handlers are skipped. A return inside a handler leaves only that handler.
		OnPandoraEvent_Common(dataDict);
		OnPandoraEvent_Shop(dataDict);
		OnPandoraEvent_LuckyBag(dataDict);
		OnPandoraEvent_Invitation(dataDict);
		OnPandoraEvent_FriendAssist(dataDict);
		OnPandoraEvent_LuckyStar(dataDict);
		OnPandoraEvent_Featured(dataDict);
	}

	/// <summary>
	/// Handles the generic activity events. Every branch except "messageBox" requires origin
	/// "activity", and values that match no branch are ignored.
	/// </summary>
	public void OnPandoraEvent_Common(Dictionary<string, string> dataDict)
	{
		if (dataDict["type"] == "showLoading" &&
			dataDict["origin"] == "activity")
		{
			// 显示遮罩
			DoMaskOp(true, dataDict["action"]);
		}
		else if (dataDict["type"] == "hideLoading" &&
			dataDict["origin"] == "activity")
		{
			// 关闭遮罩
			DoMaskOp(false);
		}
		else if (dataDict["type"] == "showCommonTips" &&
			dataDict["origin"] == "activity")
		{
			// 活动公共提示框
			GameManager.PlayerDataPool.PandoraData.strActivityMessageBoxContent = dataDict["content"];
			// "1" opens a single OK box and "2" an OK/Cancel box; any other buttonType stores the
			// content but shows nothing.
			if (dataDict["buttonType"] == "1")
			{
				// The content was stored just before this call, so OnActivityMessageBoxOkClick or
				// OnActivityMessageBoxCancelClick can echo it back to Pandora in a "commonTips"
				// command.
				MessageBoxController.OpenOK(dataDict["msg"], dataDict["title"],
					OnActivityMessageBoxOkClick);
			}
			else if (dataDict["buttonType"] == "2")
			{
				MessageBoxController.OpenOKCancel(dataDict["msg"], dataDict["title"],
					OnActivityMessageBoxOkClick, OnActivityMessageBoxCancelClick,
					string.Empty, string.Empty, -1, -1, true);
			}
		}
		else if (dataDict["type"] == "showItemTips" &&
			dataDict["origin"] == "activity")
		{
			// 显示活动物品Tips
			ShowItemInfo(dataDict["itemId"]);
		}
		else if (dataDict["type"] == "panelClosed" &&
			dataDict["origin"] == "activity")
		{
			// The event only closes the activity root window if it is open; with no window open it
			// does nothing.
			if (ActivityRootController.Instance != null)
			{
				ActivityRootController.Instance.Close();
			}
		}
		else if (dataDict["type"] == "requestPlayerInfo" &&
			dataDict["origin"] == "activity")
		{
			GetUserInfoByActivity();
		}
        else if (dataDict["type"] == "updatePlayerInfo" &&
            dataDict["origin"] == "activity")
        {
            // The "param" value must be a JSON text with a "yubo" key; see
            // UpdatePlayerInfoByActivity.
            UpdatePlayerInfoByActivity(dataDict["param"]);
        }
		else if (dataDict["type"] == "goSystem" &&
			dataDict["origin"] == "activity")
		{
			// 活动跳转
			GoSystemWindow(dataDict["content"]);
		}
		else if (dataDict["type"] == "messageBox")
		{
			// Only the presence of the "buttonNo" key selects the two-button box; its value is
			// never read.
			if (dataDict.ContainsKey("buttonNo"))
			{
				// The anonymous delegates capture dataDict and read "origin" when the button is
				// clicked, so the reply in OnMessageBoxOkClick or OnMessageBoxCancelClick goes to
				// whichever module sent the box.
				MessageBoxController.OpenOKCancel(dataDict["content"], dataDict["title"],
					delegate { OnMessageBoxOkClick(dataDict["origin"]); },
					delegate { OnMessageBoxCancelClick(dataDict["origin"]); },
					string.Empty, string.Empty, -1, -1, true);
			}
			else
			{
				MessageBoxController.OpenOK(dataDict["content"], dataDict["title"],
					delegate { OnMessageBoxOkClick(dataDict["origin"]); });
			}
		}
		else if(dataDict["type"] == "shareList" &&
				dataDict["origin"] == "activity")
		{

			// The link becomes the share target URL and the icon URL is downloaded later by a
			// coroutine; which coroutine runs depends on the login platform.
			ShareInClient(dataDict["title"],dataDict["desc"],dataDict["link"],dataDict["icon"]);
		}
		else if(dataDict["type"] == "shareSend" &&
				dataDict["origin"] == "activity")
		{

			// Without login data nothing is shared, and the return leaves only this handler.
			Msdk.LoginRet ret = PlatformHelper.RetData;
			if(ret == null)
				return ;
			if(ret.platform == (int)Msdk.ePlatform.OMP_PLAT_WECHAT)
			{
				// On WeChat, "gameTag" becomes the media tag and "targetId" the openid for
				// ShareToWXWithOpenId, which downloads the icon before sending.
				StartCoroutine(ShareToWXWithOpenId( dataDict["title"],dataDict["desc"],  dataDict["gameTag"],dataDict["targetId"],dataDict["icon"]));
			}
			else if(ret.platform == (int)Msdk.ePlatform.OMP_PLAT_QQ)
			{
				// On QQ, the icon URL is passed on directly without being downloaded, along with
				// an empty-argument game-center URL from MsdkController.
				MsdkController.ShareToQQElviLix( dataDict["targetId"], dataDict["title"], dataDict["desc"], MsdkController.GetQQGameCenterUrl(string.Empty, string.Empty) , dataDict["icon"], string.Empty, dataDict["gameTag"], "msdkExtInfo");

			}

		}
	}

	/// <summary>
	/// Handles the store panel. Most branches require origin "store", but "getItemDataList" and
	/// "showIcon" accept any origin.
	/// </summary>
	public void OnPandoraEvent_Shop(Dictionary<string, string> dataDict)
	{
		// "luaReady" and "registerStoreTab" with status "true" take the same three steps. The
		// ready flag is set before OnShopUpdate fires so that listeners see the tab as available,
		// and then the Pandora tab is opened if the shop window exists.
		if (dataDict["type"] == "luaReady" &&
			dataDict["origin"] == "store")
		{
			// 商城兑换转盘活动数据已经配置
			// 当收到此回调时，说明LUA本地文件已经下载好
			ShopController.m_isReadyPandoraLua = true;

			// 更新界面状态
			if (UIDelegate.OnShopUpdate != null)
			{
				UIDelegate.OnShopUpdate();
			}

			// 直接打开积分商城Tab
			if (ShopController.Instance != null)
			{
				ShopController.Instance.OpenPandoraTab();
			}
		}
		else if (dataDict["type"] == "registerStoreTab" &&
			dataDict["origin"] == "store" &&
			dataDict["status"] == "true")
		{
			// 需要请求RegisterPandoraTab接口注册积分商城标签页到原生窗口
			ShopController.m_isReadyPandoraLua = true;

			// 更新界面状态
			if (UIDelegate.OnShopUpdate != null)
			{
				UIDelegate.OnShopUpdate();
			}

			// 直接打开积分商城Tab
			if (ShopController.Instance != null)
			{
				ShopController.Instance.OpenPandoraTab();
			}
		}
		else if (dataDict["type"] == "panelCreated" &&
			dataDict["origin"] == "store")
		{
			// 窗口就绪
		}
		else if (dataDict["type"] == "panelClosed" &&
			dataDict["origin"] == "store")
		{
			// 窗口关闭
		}
		else if (dataDict["type"] == "panelDestroy" &&
			dataDict["origin"] == "store")
		{
			// 窗口销毁
			if (ShopController.Instance != null)
			{
				// The tab is closed first and the ready flag cleared after. "panelCreated" and
				// "panelClosed" above are recognized but take no action.
				ShopController.Instance.ClosePandoraTab();
			}

			// 设置关闭
			ShopController.m_isReadyPandoraLua = false;
		}
		else if (dataDict["type"] == "circle" &&
			dataDict["origin"] == "store" &&
			dataDict["status"] == "true")
		{
			// 请求中旋转图显示
			ShowWatting(dataDict["message"]);
		}
		else if (dataDict["type"] == "circle" &&
			dataDict["origin"] == "store" &&
			dataDict["status"] == "false")
		{
			// 请求结束旋转图隐藏
			HideWatting(dataDict["message"]);
		}
		else if (dataDict["type"] == "showMessage" &&
			dataDict["origin"] == "store")
		{
			// 显示文字提示语句
			// 在system filter中显示，不加post标识，可以过滤相同的提示语句
			Games.Utils.CenterNotice(dataDict["content"], false);
		}
		else if (dataDict["type"] == "effect" &&
			dataDict["origin"] == "store")
		{
			// 播放背景音效
			if (ShopController.Instance != null)
			{
				// The "time" key must be present. int.TryParse writes 0 when it fails, so a
				// non-numeric "time" passes 0 rather than the initial 1.
				int time = 1;
				int.TryParse(dataDict["time"], out time);
				ShopController.Instance.PlayPandoraEffect(dataDict["content"], dataDict["path"], time);
			}
		}
		else if (dataDict["type"] == "sound" &&
			dataDict["origin"] == "store")
		{
			//点击关闭按钮是否有声音效
			if (!dataDict.ContainsKey("content"))
			{
				return;
			}
			// A missing "content" key leaves only this handler. "close", "buy" and "click" all
			// play sound effect 89, and any other value plays nothing.
			switch (dataDict["content"])
			{
				case "close":
					{
						GameManager.SoundManager.PlaySoundEffect(89);
					}
					break;

				case "buy":
					{
						GameManager.SoundManager.PlaySoundEffect(89);
					}
					break;

				case "click":
					{
						GameManager.SoundManager.PlaySoundEffect(89);
					}
					break;

				default:
					{
					}
					break;
			}
		}
		else if (dataDict["type"] == "redPoint" &&
			dataDict["origin"] == "store")
		{
			//设置页签是否显示小红点
			if (dataDict.ContainsKey("status"))
			{
				// "true" and "false" set the flag and notify the shop. Any other status leaves the
				// flag unchanged, but the main UI red point is still refreshed because that call
				// only needs the "status" key to exist.
				if (dataDict["status"].Equals("true"))
				{
					ShopController.m_isShowPandoraReadPoint = true;
					if (UIDelegate.OnShopUpdate != null)
					{
						UIDelegate.OnShopUpdate();
					}
				}
				else if (dataDict["status"].Equals("false"))
				{
					ShopController.m_isShowPandoraReadPoint = false;
					if (UIDelegate.OnShopUpdate != null)
					{
						UIDelegate.OnShopUpdate();
					}
				}
				if (null != MainUI.Ins)
				{
					MainUI.Ins.UpdateShopRedPoint();
				}
			}
		}
		else if (dataDict["type"] == "refreshMoney" &&
			 dataDict["origin"] == "store")
		{
			//Midas上返回元宝、绑定元宝数量
			ShopItemWindow1.SendMidasLoginSession(ProtobufPacket.RECHARGE_TYPE.RECHARGE_LONGIN);
		}
		else if (dataDict["type"] == "refreshToken" &&
			dataDict["origin"] == "store")
		{
			// 游戏端向Pandora活动界面注册支付AccessToken令牌可调用支付
			RefreshPayToken();
		}
		else if (dataDict["type"] == "jumpTo" &&
			 dataDict["origin"] == "store")
		{
			// "charge" is the only jump target handled; other contents are ignored.
			if (dataDict["content"] == "charge")		//直接跳转到充值界面
			{
				ShopController.OpenRechargePage();
			}
		}
		else if (dataDict["type"] == "getItemDataList")
		{
			//根据字符串参数 筛选物品名 返回Json格式 itemList
			if (!dataDict.ContainsKey("content"))
			{
				return;
			}
			// The reply goes back to the same origin that asked. A null list only comes from empty
			// content, while an empty list from unparsable or unknown ids is still serialized and
			// sent.
			List<PandoraInfo> list = GetPandoraItemList(dataDict["content"]);
			if (list == null)
			{
				return;
			}
			string strJson = LitJson.JsonMapper.ToJson(list);
			if (string.IsNullOrEmpty(strJson))
			{
				return;
			}
			SendItemListInfo(dataDict["origin"], strJson);
		}
		else if (dataDict["type"] == "showIcon")
		{
			// The shop icon is updated for any origin, and origin "luckyStar" also updates the
			// lucky-gift window. The keys are lowercase "itemid" and "path".
			if (!dataDict.ContainsKey("itemid") || !dataDict.ContainsKey("path"))
			{
				return;
			}
			if (ShopController.Instance != null)
			{
				ShopController.Instance.SetPandoraShopIconInfo(dataDict["path"], dataDict["itemid"]);
			}
			if (dataDict["origin"] == "luckyStar")
			{
				LuckyGiftController gift = UIControllerBase<LuckyGiftController>.Instance();
				if (gift != null)
				{
					gift.SetIconInfo(dataDict["path"], dataDict["itemid"]);
				}
			}
		}
		else if (dataDict["type"] == "midasPay" &&
			 dataDict["origin"] == "store" &&
			 dataDict["content"] == "rmb")
		{
			//根据回调参数 调起支付界面 支付货币为人民币 
			PlatformHelper.OnPandoraPay(dataDict["offerId"] + " " + dataDict["payUrl"] + " " + PlayerPreferenceData.LastServer.ToString());
		}
		else if (dataDict["type"] == "midasPay" &&
			dataDict["origin"] == "store" &&
			dataDict["content"] == "iap")
		{
			// The iOS in-app-purchase path passes the fields separately, while the "rmb" branch
			// above joins offerId, payUrl and the last server into one space-separated string, for
			// example "A B 3".
			PlatformHelper.OnPandoraPayByIos(dataDict["offerId"], dataDict["productId"], dataDict["postPf"], dataDict["buyNum"], PlayerPreferenceData.LastServer.ToString());
		}
		else if (dataDict["type"] == "getUserInfo" &&
			dataDict["origin"] == "store")
		{
			//设置商店累计消费金额以及支付时的token
			CG_PANDORA_GET_USERINFO_PAK sender = new CG_PANDORA_GET_USERINFO_PAK();
			// Only sends the request packet; the reply is not handled here.
			sender.SendPacket();
		}
		else if (dataDict["type"] == "showGrayIcon" &&
			dataDict["origin"] == "store")
		{
			//拉起了灰色不可选物品的tips时 卖光了按钮需要显示出来
			if (!dataDict.ContainsKey("path"))
			{
				return;
			}
			if (ShopController.Instance != null)
			{
				ShopController.Instance.PandoraSoldOut(dataDict["path"]);
			}
		}
		else if (dataDict["type"] == "numSelect" &&
			dataDict["origin"] == "store")
		{
			// The values are stored in the static fields before the keypad opens, so
			// OnPandroaEditNumClick can read them; a missing key keeps the previous value, which
			// starts at "99" or "0".
			if (dataDict.ContainsKey("maxNum") && dataDict["maxNum"] != null)
			{
				EditMaxNum = dataDict["maxNum"];
			}

			if (dataDict.ContainsKey("initialValue") && dataDict["initialValue"] != null)
			{
				EditInitialValue = dataDict["initialValue"];
			}

			if (ShopController.Instance != null)
			{
				// The number chosen on the keypad is sent back through SendEditNum as "setBuyNum".
				ShopController.Instance.OnPandroaEditNumClick();
			}
		}
		else if (dataDict["type"] == "hideNumSelect" &&
			dataDict["origin"] == "store")
		{
			//点击数字键盘上的关闭按钮时触发
			if (ShopController.Instance != null)
			{
				ShopController.Instance.OnClickCloseDigitalKeyboard();
			}
		}
		else if (dataDict["type"] == "refreshMoneyType" &&
			 dataDict["origin"] == "store")
		{
			//会根据content中的值刷新元宝和绑元的页面数值
			if (ShopController.Instance != null && dataDict.ContainsKey("content"))
			{
				// Both the window and a "content" key are required; the content decides which
				// currency values are refreshed.
				ShopController.Instance.OnPandoraRefreshMoneyType(dataDict["content"]);
			}
		}
		else if (dataDict["type"] == "buyResult" &&
			 dataDict["origin"] == "store")
		{
			//购买结果回掉成功之后掉起结算界面
			if (!dataDict.ContainsKey("goods_data") || string.IsNullOrEmpty(dataDict["goods_data"]))
			{
				// "goods_data" must be present and non-empty, and "state" must be present because
				// it is indexed directly.
				LogModule.DebugLog("goods_data is null!");
				return;
			}
			int buyNum = 1;
			if (dataDict.ContainsKey("buyNum"))
			{
				// The count stays 1 when "buyNum" is absent, but becomes 0 when it is present and
				// not a number, which makes every StackCount in the result 0.
				int.TryParse(dataDict["buyNum"], out buyNum);
			}
			LogModule.DebugLog(dataDict["goods_data"] + "\n" + buyNum + "\n" + dataDict["state"]);
			if (dataDict["state"] == "succ")
			{
				// Only "succ" and "fail" are acted on; "fail" shows dictionary string 7992 in an
				// OK box.
				ShowPandoraGoodsInfo(dataDict["goods_data"], buyNum);
			}
			else if (dataDict["state"] == "fail")
			{
				MessageBoxController.OpenOK(StrDictionary.GetDicByID(7992));
			}
		}
		else if (dataDict["type"] == "showItemTip" &&
			dataDict["origin"] == "store")
		{
			//设置显示物品itemData;
			ShowItemInfo(dataDict["ItemId"]);
		}
		else if (dataDict["type"] == "jumpUrl" &&
			 dataDict["origin"] == "store")
		{
			//打开HTTP
			if (!dataDict.ContainsKey("content") || string.IsNullOrEmpty(dataDict["content"]))
			{
				return;
			}
			// Empty or missing content is ignored; otherwise the URL is opened through the
			// platform helper.
			PlatformHelper.OpenMsdkUrl(dataDict["content"]);
		}
	}

	/// <summary>
	/// The lucky-bag entry is shown on "register" and hidden on "deRegister", and its red point
	/// follows "showRedPoint" and "hideRedPoint". Each change refreshes every item of the activity
	/// list, if the list exists, so the entries re-read the flags.
	/// </summary>
	public void OnPandoraEvent_LuckyBag(Dictionary<string, string> dataDict)
	{
		if (dataDict["type"] == "register" &&
			dataDict["origin"] == "activity" &&
			dataDict["content"] == "luckyBag")
		{
			// The display name must come with the event as "showName"; "deRegister" resets it to
			// empty.
			GameManager.PlayerDataPool.PandoraData.bCanShowCountDownBag = true;
			GameManager.PlayerDataPool.PandoraData.countDownBagName = dataDict["showName"];

			if (ActivityRootController.Instance != null)
			{
				if (ActivityRootController.Instance.m_ItemListWrap != null)
				{
					ActivityRootController.Instance.m_ItemListWrap.UpdateAllItem();
				}
			}
		}
		else if (dataDict["type"] == "deRegister" &&
			dataDict["origin"] == "activity" &&
			dataDict["content"] == "luckyBag")
		{
			GameManager.PlayerDataPool.PandoraData.bCanShowCountDownBag = false;
			GameManager.PlayerDataPool.PandoraData.countDownBagName = string.Empty;

			if (ActivityRootController.Instance != null)
			{
				if (ActivityRootController.Instance.m_ItemListWrap != null)
				{
					ActivityRootController.Instance.m_ItemListWrap.UpdateAllItem();
				}
			}
		}
		else if (dataDict["type"] == "showRedPoint" &&
			dataDict["origin"] == "activity" &&
			dataDict["content"] == "luckyBag")
		{
			GameManager.PlayerDataPool.PandoraData.bCanShowCountDownBagRedPoint = true;

			if (ActivityRootController.Instance != null)
			{
				if (ActivityRootController.Instance.m_ItemListWrap != null)
				{
					ActivityRootController.Instance.m_ItemListWrap.UpdateAllItem();
				}
			}
		}
		else if (dataDict["type"] == "hideRedPoint" &&
			dataDict["origin"] == "activity" &&
			dataDict["content"] == "luckyBag")
		{
			GameManager.PlayerDataPool.PandoraData.bCanShowCountDownBagRedPoint = false;

			if (ActivityRootController.Instance != null)
			{
				if (ActivityRootController.Instance.m_ItemListWrap != null)
				{
					ActivityRootController.Instance.m_ItemListWrap.UpdateAllItem();
				}
			}
		}
	}

	/// <summary>
	/// Same four-event pattern as the lucky bag, keyed on content "invitation" and writing the
	/// invitation flags and name.
	/// </summary>
	public void OnPandoraEvent_Invitation(Dictionary<string, string> dataDict)
	{
		if (dataDict["type"] == "register" &&
			dataDict["content"] == "invitation" &&
			dataDict["origin"] == "activity")
		{
			GameManager.PlayerDataPool.PandoraData.bCanShowInvitation = true;
			GameManager.PlayerDataPool.PandoraData.invitationName = dataDict["showName"];

			if (ActivityRootController.Instance != null)
			{
				if (ActivityRootController.Instance.m_ItemListWrap != null)
				{
					ActivityRootController.Instance.m_ItemListWrap.UpdateAllItem();
				}
			}
		}
		else if (dataDict["type"] == "deRegister" &&
			dataDict["content"] == "invitation" &&
			dataDict["origin"] == "activity")
		{
			GameManager.PlayerDataPool.PandoraData.bCanShowInvitation = false;
			GameManager.PlayerDataPool.PandoraData.invitationName = string.Empty;

			if (ActivityRootController.Instance != null)
			{
				if (ActivityRootController.Instance.m_ItemListWrap != null)
				{
					ActivityRootController.Instance.m_ItemListWrap.UpdateAllItem();
				}
			}
		}
		else if (dataDict["type"] == "showRedPoint" &&
			dataDict["content"] == "invitation" &&
			dataDict["origin"] == "activity")
		{
			GameManager.PlayerDataPool.PandoraData.bCanShowInvitationRedPoint = true;
			if (ActivityRootController.Instance != null)
			{
				if (ActivityRootController.Instance.m_ItemListWrap != null)
				{
					ActivityRootController.Instance.m_ItemListWrap.UpdateAllItem();
				}
			}
		}
		else if (dataDict["type"] == "hideRedPoint" &&
			dataDict["content"] == "invitation" &&
			dataDict["origin"] == "activity")
		{
			GameManager.PlayerDataPool.PandoraData.bCanShowInvitationRedPoint = false;
			if (ActivityRootController.Instance != null)
			{
				if (ActivityRootController.Instance.m_ItemListWrap != null)
				{
					ActivityRootController.Instance.m_ItemListWrap.UpdateAllItem();
				}
			}
		}
	}

	/// <summary>
	/// Same four-event pattern as the lucky bag, keyed on content "friendAssist" and writing the
	/// friend-assist flags and name.
	/// </summary>
	public void OnPandoraEvent_FriendAssist(Dictionary<string, string> dataDict)
	{
		if (dataDict["type"] == "register" &&
			dataDict["content"] == "friendAssist" &&
			dataDict["origin"] == "activity")
		{
			GameManager.PlayerDataPool.PandoraData.bCanShowFriendAssist = true;
			GameManager.PlayerDataPool.PandoraData.friendAssistName = dataDict["showName"];

			if (ActivityRootController.Instance != null)
			{
				if (ActivityRootController.Instance.m_ItemListWrap != null)
				{
					ActivityRootController.Instance.m_ItemListWrap.UpdateAllItem();
				}
			}
		}
		else if (dataDict["type"] == "deRegister" &&
			dataDict["content"] == "friendAssist" &&
			dataDict["origin"] == "activity")
		{
			GameManager.PlayerDataPool.PandoraData.bCanShowFriendAssist = false;
			GameManager.PlayerDataPool.PandoraData.friendAssistName = string.Empty;

			if (ActivityRootController.Instance != null)
			{
				if (ActivityRootController.Instance.m_ItemListWrap != null)
				{
					ActivityRootController.Instance.m_ItemListWrap.UpdateAllItem();
				}
			}
		}
		else if (dataDict["type"] == "showRedPoint" &&
			dataDict["content"] == "friendAssist" &&
			dataDict["origin"] == "activity")
		{
			GameManager.PlayerDataPool.PandoraData.bCanShowFriendAssistRedPoint = true;
			if (ActivityRootController.Instance != null)
			{
				if (ActivityRootController.Instance.m_ItemListWrap != null)
				{
					ActivityRootController.Instance.m_ItemListWrap.UpdateAllItem();
				}
			}
		}
		else if (dataDict["type"] == "hideRedPoint" &&
			dataDict["content"] == "friendAssist" &&
			dataDict["origin"] == "activity")
		{
			GameManager.PlayerDataPool.PandoraData.bCanShowFriendAssistRedPoint = false;
			if (ActivityRootController.Instance != null)
			{
				if (ActivityRootController.Instance.m_ItemListWrap != null)
				{
					ActivityRootController.Instance.m_ItemListWrap.UpdateAllItem();
				}
			}
		}
	}

	/// <summary>
	/// The player data gets every event first, whatever its type. Only after that are the UI-only
	/// lucky-star types handled here, mirroring the store branches.
	/// </summary>
	public void OnPandoraEvent_LuckyStar(Dictionary<string, string> dataDict)
	{
		if (null != GameManager.PlayerDataPool && null != GameManager.PlayerDataPool.PandoraData)
		{
			// Both the pool and its Pandora data are checked because this runs for every event,
			// possibly before player data exists.
			GameManager.PlayerDataPool.PandoraData.OnPandoraEvent_LuckyStar(dataDict);
		}

		if (dataDict["type"] == "circle" &&
			dataDict["origin"] == "luckyStar" &&
			dataDict["status"] == "true")
		{
			// A "pay" message also holds back center notices until the matching hide; see
			// ShowWatting.
			ShowWatting(dataDict["message"]);
		}
		else if (dataDict["type"] == "circle" &&
			dataDict["origin"] == "luckyStar" &&
			dataDict["status"] == "false")
		{
			HideWatting(dataDict["message"]);
		}
		else if (dataDict["type"] == "showMessage" &&
			dataDict["origin"] == "luckyStar")
		{
			Games.Utils.CenterNotice(dataDict["content"], false);
		}
		else if (dataDict["type"] == "showItemTip" &&
			dataDict["origin"] == "luckyStar")
		{
			ShowItemInfo(dataDict["ItemId"]);
		}
		else if (dataDict["type"] == "jumpUrl" &&
			 dataDict["origin"] == "luckyStar")
		{
			//打开HTTP
			if (!dataDict.ContainsKey("content") || string.IsNullOrEmpty(dataDict["content"]))
			{
				// Empty or missing content is ignored.
				return;
			}
			PlatformHelper.OpenMsdkUrl(dataDict["content"]);
		}
	}

	/// <summary>
	/// 精彩活动界面
	/// </summary>
	public void OnPandoraEvent_Featured(Dictionary<string, string> dataDict)
	{
		// "content" is checked for presence first, so events without it skip the featured branch.
		if (dataDict.ContainsKey("content") && dataDict["content"] == "featured" && dataDict["origin"] == "activity")
		{
			// Each of the four types sets one flag and raises OnUpdateFeatured if anyone listens;
			// other types with content "featured" are ignored.
			if (dataDict["type"] == "showEntrance")
			{
				isShowFeatured = true;
				if (UIDelegate.OnUpdateFeatured != null)
					UIDelegate.OnUpdateFeatured();
			}
			else if (dataDict["type"] == "hideEntrance")
			{
				isShowFeatured = false;
				if (UIDelegate.OnUpdateFeatured != null)
					UIDelegate.OnUpdateFeatured();
			}
			else if (dataDict["type"] == "showRedPoint")
			{
				isShowFeaturedRed = true;
				if (UIDelegate.OnUpdateFeatured != null)
					UIDelegate.OnUpdateFeatured();
			}
			else if (dataDict["type"] == "hideRedPoint")
			{
				isShowFeaturedRed = false;
				if (UIDelegate.OnUpdateFeatured != null)
					UIDelegate.OnUpdateFeatured();
			}
		}
		else if (dataDict["type"] == "jumpUrl" && dataDict["origin"] == "activity")
		{
			//打开HTTP
			if (!dataDict.ContainsKey("content") || string.IsNullOrEmpty(dataDict["content"]))
			{
				return;
			}
			// Reached only for "jumpUrl" events whose content is not "featured", so the content
			// here is the URL.
			PlatformHelper.OpenMsdkUrl(dataDict["content"]);
		}
	}

	/// <summary>
	/// 打开入口
	/// </summary>
	public void PandoraFeaturedOpen()
	{
		// Open, hide and close send the same content and origin and differ only in "type".
		if (garrobex.pandora.Pandora.Instance == null)
		{
			LogModule.DebugLog("pandora ins is null!");
			return;
		}

		Dictionary<string, string> cmds = new Dictionary<string, string>();
		cmds["type"] = "open";
		cmds["content"] = "featured";
		cmds["origin"] = "activity";
		garrobex.pandora.Pandora.Instance.Do(cmds);
	}

	public void PandoraFeaturedHide()
	{
		if (garrobex.pandora.Pandora.Instance == null)
		{
			LogModule.DebugLog("pandora ins is null!");
			return;
		}

		Dictionary<string, string> cmds = new Dictionary<string, string>();
		cmds["type"] = "hide";
		cmds["content"] = "featured";
		cmds["origin"] = "activity";
		garrobex.pandora.Pandora.Instance.Do(cmds);
	}

	public void PandoraFeaturedClose()
	{
		if (garrobex.pandora.Pandora.Instance == null)
		{
			LogModule.DebugLog("pandora ins is null!");
			return;
		}

		Dictionary<string, string> cmds = new Dictionary<string, string>();
		cmds["type"] = "close";
		cmds["content"] = "featured";
		cmds["origin"] = "activity";
		garrobex.pandora.Pandora.Instance.Do(cmds);
	}

	//////////////////////////////////////////////////////////////////////////
	// 游戏调Pandora接口

	public void OnClickPandora()
	{
		// 打开Pandora活动界面容器接口
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}
		// This command has no "origin" key; "pop" asks Pandora for its activity container.
		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "open";
		cmd["content"] = "pop";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	public void RegisterPandoraTab()
	{
		// 注册原生窗口Tab标签页打开商城界面
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}
		// The store tab commands use an "act" key instead of "content".
		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "storePanel";
		cmd["act"] = "open";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	public void UnRegisterPandoraTab()
	{
		// 取消注册原生窗口Tab标签页打开商城界面
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}
		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "storePanel";
		cmd["act"] = "close";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	public void OpenPandoraStoreWindow()
	{
		// 打开商店界面
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}
		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "open";
		// The store window is opened at the shared depth constant, sent as a string.
		cmd["depth"] = PandoraWindowPanelDepth;
		cmd["origin"] = "store";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	public void ClosePandoraStoreWindow()
	{
		// 关闭商店界面
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}
		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "close";
		cmd["origin"] = "store";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	public void OnMessageBoxOkClick(string originValue)
	{
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}

		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "messageBoxCallback";
		// The origin echoes the origin of the "messageBox" event, so the reply reaches the module
		// that asked.
		cmd["origin"] = originValue;
		cmd["content"] = "ok";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	public void OnMessageBoxCancelClick(string originValue)
	{
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}

		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "messageBoxCallback";
		cmd["origin"] = originValue;
		cmd["content"] = "cancel";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	public void SendItemListInfo(string originValue, string content)
	{
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}

		// Carries the JSON item list built for a "getItemDataList" event back to that event's
		// origin.
		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "itemDataList";
		cmd["origin"] = originValue;
		cmd["content"] = content;
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	public void SendPayPandoraCallback(string parms)
	{
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}
		// The reply content is "rmb" for the desktop/Android path and "iap" in
		// SendPayPandoraCallbackIos, mirroring the content of the "midasPay" event being answered.
		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "midasPayCallback";
		cmd["origin"] = "store";
		cmd["content"] = "rmb";
		cmd["payResponseInfo"] = parms;
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}
	public void SendPayPandoraCallbackIos(string parms)
	{
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}
		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "midasPayCallback";
		cmd["origin"] = "store";
		cmd["content"] = "iap";
		cmd["payResponseInfo"] = parms;
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	/// <summary>
	/// Static, so it can be called without the instance. The parameter names differ from the keys
	/// sent: totalamt goes out as "consumption" and createday as "numberofdays".
	/// </summary>
	public static void SendUserInfo(string level, string createday, string totalamt, string lastRechargeTime, string serverOpeningTime)
	{
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}

		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "userInfo";
		cmd["level"] = level;
		cmd["consumption"] = totalamt;
		cmd["numberofdays"] = createday;
		cmd["lastRechargeTime"] = lastRechargeTime;
		cmd["serverOpeningTime"] = serverOpeningTime;
		cmd["origin"] = "store";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	/// <summary>
	/// Static; sends the quantity picked on the keypad as a decimal string.
	/// </summary>
	public static void SendEditNum(int num)
	{
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}

		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "setBuyNum";
		cmd["num"] = num.ToString();
		cmd["origin"] = "store";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	/// <summary>
	/// "pay" sets the notice-caching flag before the waiting tip appears and uses tip 7123; every
	/// other message uses tip 7093.
	/// </summary>
	public void ShowWatting(string message)
	{
		switch (message)
		{
			case "loading":
				{
					WattingTipController.Show(7093);
				}
				break;
			case "pay":
				{
					PlayerData.m_IsCacheNoticeInPandoraPay = true;
					WattingTipController.Show(7123);
				}
				break;
			default:
				{
					WattingTipController.Show(7093);
				}
				break;
		}
	}

	/// <summary>
	/// message must be non-null, since Equals is called on it. The tip is closed for any message.
	/// </summary>
	public void HideWatting(string message)
	{
		WattingTipController.Close();
		if (message.Equals("pay"))
		{
			// The caching flag is cleared before the stored notices are shown, and the list is
			// emptied afterwards so each notice appears once.
			PlayerData.m_IsCacheNoticeInPandoraPay = false;

			//fix bug#5793
			foreach (ProtobufPacket.GC_NOTICE it in PlayerData.NoticeList)
			{
				// filterRepeat equal to 1 asks CenterNotice to filter repeats; any other value
				// shows the notice unfiltered.
				Games.Utils.CenterNotice(it.notice, it.filterRepeat == 1);
			}
			PlayerData.NoticeList.Clear();
		}
	}

	public void GetUserInfoByActivity()
	{
		// 向活动发送玩家信息
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}

		// The reply JSON holds the hero level as a string and the current yuanbao as "yubo".
		PandoraActivityPlayerInfo info = new PandoraActivityPlayerInfo();
		info.level = GameManager.PlayerDataPool.PlayerHeroData.Level.ToString();
		info.yubo = GameManager.PlayerDataPool.BaseAttr.CurYuanBao;
		string content = LitJson.JsonMapper.ToJson(info);
		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "responsePlayerInfo";
		cmd["content"] = content;
		cmd["origin"] = "activity";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	public void UpdatePlayerInfoByActivity(string param)
    {
        // param must be JSON text, and the method returns quietly when the result is null or has
        // no "yubo" key.
        JsonData jdata = LitJson.JsonMapper.ToObject(param);

        if (jdata == null)
            return;

        if (!jdata.Keys.Contains("yubo"))
            return;

        LogModule.DebugLog("yubo:"+jdata["yubo"]);

        // The "yubo" value from the event is only logged; the reply is rebuilt from the game's own
        // data by GetUserInfoByActivity.
        GetUserInfoByActivity();
    }

	public void HitMaskByActivity(PandoraActivityType type)
	{
		// 活动遮罩碰撞
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}

		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "hitLoading";
		// The content is the enum member's name, and the action is read from
		// PandoraData.strActivityMaskAction at call time.
		cmd["content"] = type.ToString();
		cmd["action"] = GameManager.PlayerDataPool.PandoraData.strActivityMaskAction;
		cmd["origin"] = "activity";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	public void OnActivityMessageBoxOkClick()
	{
		// 活动公共提示框
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}

		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "commonTips";
		// Reads the content stored when the "showCommonTips" event opened the box, so that event
		// must come first.
		cmd["content"] = GameManager.PlayerDataPool.PandoraData.strActivityMessageBoxContent;
		cmd["action"] = "ok";
		cmd["origin"] = "activity";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	public void OnActivityMessageBoxCancelClick()
	{
		// 活动公共提示框
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}

		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "commonTips";
		cmd["content"] = GameManager.PlayerDataPool.PandoraData.strActivityMessageBoxContent;
		cmd["action"] = "cancel";
		cmd["origin"] = "activity";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	public void DoMaskOp(bool bShow, string strMaskAction = "")
	{
		// Each activity UI that currently has an instance gets the same show or hide request; the
		// action defaults to an empty string for hide.
		if (UiPandoraCountdownBagActivity._instance != null)
		{
			UiPandoraCountdownBagActivity._instance.DoMaskOp(bShow, strMaskAction);
		}
		if (UiPandoraRelationshipChainCallActivity._instance != null)
		{
			UiPandoraRelationshipChainCallActivity._instance.DoMaskOp(bShow, strMaskAction);
		}
		if (UiPandoraFriendsBargainActivity._instance != null)
		{
			UiPandoraFriendsBargainActivity._instance.DoMaskOp(bShow, strMaskAction);
		}
	}

	public void GoSystemWindow(string content)
	{
		// 活动相关系统跳转
		if (content == "recharge")
		{
			// 跳转充值界面
			ShopController.OpenRechargePage();
		}
	}

	// 知了倒数礼包
	public void OpenPanelByCountdownBagActivity()
	{
		// The lucky-bag open, hide and close commands differ only in "type".
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}
		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "open";
		cmd["content"] = "luckyBag";
		cmd["origin"] = "activity";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	public void HidePanelByCountdownBagActivity()
	{
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}
		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "hide";
		cmd["content"] = "luckyBag";
		cmd["origin"] = "activity";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	public void ClosePanelByCountdownBagActivity()
	{
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}
		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "close";
		cmd["content"] = "luckyBag";
		cmd["origin"] = "activity";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	/// <summary>
	/// Written by "numSelect" events and keep their last values between events; they start at "99"
	/// and "0".
	/// </summary>
	public static string EditMaxNum = "99";
	public static string EditInitialValue = "0";

	//招募好友
	public void InvitationOpen()
	{
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}
		// The invitation open, close and hide commands differ only in "type".
		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "open";
		cmd["content"] = "invitation";
		cmd["origin"] = "activity";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	public void InvitationClose()
	{
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}
		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "close";
		cmd["content"] = "invitation";
		cmd["origin"] = "activity";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	public void InvitationHide()
	{
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}
		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "hide";
		cmd["content"] = "invitation";
		cmd["origin"] = "activity";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	//关系链助力
	public void FriendAssistOpen()
	{
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}
		// The friend-assist open, close and hide commands differ only in "type".
		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "open";
		cmd["content"] = "friendAssist";
		cmd["origin"] = "activity";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	public void FriendAssistClose()
	{
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}
		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "close";
		cmd["content"] = "friendAssist";
		cmd["origin"] = "activity";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	public void FriendAssistHide()
	{
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}
		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "hide";
		cmd["content"] = "friendAssist";
		cmd["origin"] = "activity";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	//用户升级
	public void LevelUp(int level)
	{
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}

		Dictionary<string, string> cmd = new Dictionary<string, string>();
		// Has no "origin" key; the new level is sent as a decimal string.
		cmd["type"] = "playerLevelUp";
		cmd["currentLevel"] = level.ToString();
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	public void ShareInClient(string title, string desc, string targetUrl, string iconUrl)
	{
		// Without login data, or on a platform other than WeChat or QQ, nothing is shared.
		Msdk.LoginRet ret = PlatformHelper.RetData;
		if (ret == null)
			return;
		if (ret.platform == (int)Msdk.ePlatform.OMP_PLAT_WECHAT)
		{
			StartCoroutine(ShareToWX(title, desc, targetUrl, iconUrl));
		}
		else if (ret.platform == (int)Msdk.ePlatform.OMP_PLAT_QQ)
		{
			StartCoroutine(ShareToQQ(title, desc, targetUrl, iconUrl));
		}

	}
	private IEnumerator ShareToQQ(string title, string desc, string targetUrl, string iconUrl)
	{
		if (Msdk.WGPlatform.Instance == null)
			yield return null;

		string imgUrl = iconUrl;
		// The icon is downloaded, re-encoded as JPG at quality 100 and passed to the share call
		// together with its original URL.
		WWW www = new WWW(imgUrl);
		yield return www;

		if (www.texture != null)
		{
			Msdk.eQQScene scene = Msdk.eQQScene.QQScene_Session;
			byte[] roldata = www.texture.EncodeToJPG(100);
			MsdkController.ShareToQQ(title, desc, targetUrl, roldata, imgUrl);

		}
	}

	private IEnumerator ShareToWX(string title, string desc, string targetUrl, string iconUrl)
	{
		if (Msdk.WGPlatform.Instance == null)
			yield return null;

		string imgUrl = iconUrl;
		WWW www = new WWW(imgUrl);
		yield return www;


		if (www.texture != null)
		{
			byte[] roldata = www.texture.EncodeToJPG(100);
			// The WeChat invite share uses the media tag "MSG_INVITE" and the downloaded image,
			// without an image URL.
			string mediaTagName = "MSG_INVITE";
			MsdkController.ShareToWeixinWithUrl(title, desc, targetUrl, mediaTagName, roldata, string.Empty);

		}
	}

	//跳转打开幸运星日常福利界面
	public void OpenPandoraLuckyStar(int nDepth)
	{
		// The caller chooses the panel depth, which is sent as a decimal string with origin
		// "luckyStar".
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}
		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "open";
		cmd["depth"] = nDepth.ToString();
		cmd["origin"] = "luckyStar";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	public void ClosePandoraLuckyStar()
	{
		if (garrobex.pandora.Pandora.Instance == null)
		{
			return;
		}
		Dictionary<string, string> cmd = new Dictionary<string, string>();
		cmd["type"] = "close";
		cmd["origin"] = "luckyStar";
		garrobex.pandora.Pandora.Instance.Do(cmd);
	}

	//json转String[]
	public string[] GetJsonToStringArry(string json)
	{
		// Removes every quote, brace and bracket and then splits on commas. For example,
		// [{"a":"1","b":"2"}] becomes a:1,b:2 and then ["a:1","b:2"], and [101,"102"] becomes
		// ["101","102"]. A comma inside a value splits it into two tokens.
		string temp = json.Replace("\"", "").Replace("{", "").Replace("}", "");
		string temp1 = temp.Replace("[", "");
		string temp2 = temp1.Replace("]", "");
		string[] result = temp2.Split(',');

		return result;
	}

	/// <summary>
	/// Returns null only for null or empty input. Otherwise it returns a list, possibly empty, with
	/// one entry per token that parses as an int and exists in the item table.
	/// </summary>
	private List<PandoraInfo> GetPandoraItemList(string json)
	{
		if (string.IsNullOrEmpty(json))
		{
			return null;
		}
		List<PandoraInfo> retlist = new List<PandoraInfo>();
		string[] result = GetJsonToStringArry(json);

		if (result.Length > 0)
		{
			int id = 0;
			for (int i = 0; i < result.Length; i++)
			{
				// Tokens that are not integers are skipped. For "[101,abc,102]" with 102 missing
				// from the table, the list holds only item 101.
				if (int.TryParse(result[i], out id))
				{
					// The entry copies only Id, Name, Tips and Color from the table row.
					Games.Table.Tab_Item item = Games.Table.TableManager.GetItemByID(id, 0);
					if (item != null)
					{
						PandoraInfo info = new PandoraInfo();
						info.Id = item.Id;
						info.Name = item.Name;
						info.Tips = item.Tips;
						info.Color = item.Color;

						retlist.Add(info);
					}
				}
			}
		}

		return retlist;
	}

	/// <summary>
	/// Pandora calls this delegate each time it needs tokens, so it always reads the current login.
	/// With no Pandora instance or no login data it returns an empty dictionary.
	/// </summary>
	public static Dictionary<string, string> RefreshTokenFunc()
	{
		Dictionary<string, string> retDic = new Dictionary<string, string>();

		if (garrobex.pandora.Pandora.Instance != null && PlatformHelper.RetData != null)
		{
			switch (PlatformHelper.RetData.platform)
			{
				case (int)Msdk.ePlatform.OMP_PLAT_QQ:
					retDic["sPayToken"] = PlatformHelper.RetData.GetTokenByType((int)Msdk.eTokenType.JOIN_QQ);
					break;
				case (int)Msdk.ePlatform.OMP_PLAT_WECHAT:
					retDic["sPayToken"] = PlatformHelper.RetData.GetTokenByType((int)Msdk.eTokenType.JOIN_WX);
					break;
				default:
					break;
			}
			// The access token is added for every platform, while "sPayToken" is added only for QQ
			// and WeChat.
			retDic["sAccessToken"] = PlatformHelper.RetData.GetAccessToken();
		}
		return retDic;
	}

	public static void RefreshPayToken()
	{
		if (garrobex.pandora.Pandora.Instance != null)
		{
			// Registers the delegate rather than sending tokens, so later token refreshes need no
			// further event.
			garrobex.pandora.Pandora.Instance.SetGetAccountTokenDelegate(RefreshTokenFunc);
		}
	}

	//显示物品Tips
	public void ShowItemInfo(string idStr)
	{
		int id = -1;
		// A non-numeric id shows nothing.
		if (int.TryParse(idStr, out id))
		{
			Games.Item.Item detailItemData = new Games.Item.Item();
			detailItemData.DataID = id;
			ItemTipsController.Show(detailItemData, true, false);
		}
	}

	//显示兑换物品列表接口
	public void ShowPandoraGoodsInfo(string DicData, int buyNum = 1)
	{
		// Splitting on "}," gives one chunk per JSON object; each chunk is then cleaned of quotes
		// and brackets and split into key:value tokens.
		string[] results = System.Text.RegularExpressions.Regex.Split(DicData, "},");
		// Declared outside the loop, so an object without "iPacketNum" reuses the previous
		// object's value, starting at 1.
		int iPacketNum = 1;
		List<Games.Item.Item> itemList = new List<Games.Item.Item>();
		foreach (string result in results)
		{
			Dictionary<string, string> dict = new Dictionary<string, string>();
			string[] temps = GetJsonToStringArry(result);
			foreach (string temp in temps)
			{
				string[] two = temp.Split(':');
				// Only tokens with exactly one colon are kept, so a value that contains a colon is
				// dropped.
				if (two.Length == 2)
				{
					LogModule.DebugLog(two[0] + " " + two[1]);
					// Add throws if one object repeats a key.
					dict.Add(two[0], two[1]);
				}
			}

			PandroaGoodsInfo goodsInfo = new PandroaGoodsInfo();
			Games.Item.Item itemdata = new Games.Item.Item();
			foreach (KeyValuePair<string, string> pair in dict)
			{
				if (pair.Key == "sGoodsDesc")
				{
					goodsInfo.sGoodsDesc = pair.Value;
				}
				else if (pair.Key == "Color")
				{
					goodsInfo.sGoodsDesc = pair.Value;
				}
				else if (pair.Key == "sItemId")
				{
					int id = 0;
					int.TryParse(pair.Value, out id);
					itemdata.DataID = id;
				}
				else if (pair.Key == "desc")
				{
					itemdata.Tips = pair.Value;
				}
				else if (pair.Key == "iPacketNum")
				{
					int num = 0;
					int.TryParse(pair.Value, out num);
					iPacketNum = num;
				}
			}
			// The stack is the purchase count times the pack size. With buyNum 2 and iPacketNum 5
			// it is 10, and a following object without "iPacketNum" also gets 10.
			itemdata.StackCount = buyNum * iPacketNum;
			itemList.Add(itemdata);
		}

		if (itemList.Count > 0)
		{
			// The drop list appears only when at least one object was parsed, and the input always
			// yields at least one chunk.
			DropListWindow.Show(itemList);
		}


	}

	public IEnumerator ShareToWXWithOpenId(string title, string desc, string mediaTagName, string openid, string iconUrl)
	{
		// Stops at once when the platform instance is missing or no openid was given.
		if (Msdk.WGPlatform.Instance == null || string.IsNullOrEmpty(openid))
			yield break;

		string thumbImgUr = iconUrl;
		WWW www = new WWW(thumbImgUr);
		yield return www;
		// A download error ends the coroutine without sharing.
		if (!string.IsNullOrEmpty(www.error))
			yield break;
		if (www.texture != null)
		{
			byte[] roldata = www.texture.EncodeToJPG(100);
			// Sends the JPG bytes with their length directly to the given openid, with an empty
			// string in place of an extra field.
			Msdk.WGPlatform.Instance.WGSendToWeixin(title, desc, mediaTagName,roldata,roldata.Length, string.Empty, openid);

		}
	}
}
