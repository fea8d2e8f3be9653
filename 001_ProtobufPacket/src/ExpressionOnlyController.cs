/*
 * Quick big-emoji picker for one chat channel. Show stores the channel in a static field and opens
 * the UI; the window slides in with a tween and builds its grid once. The grid holds the first
 * frame of every pack-detail row of the chosen pack, and pressing one sends a chat packet. Closing
 * plays the tween backwards and only then closes the UI and notifies the draw-card screen. Because
 * channelType is static, the latest Show call decides which channel every send goes to.
 */
using System.Collections.Generic;
using Games;
using ProtobufPacket;
using UnityEngine;

public class ExpressionOnlyController : MonoBehaviour
{
    public UIGrid m_BigGrid;
    public GameObject m_BigPrefab;

    public TweenPosition m_Tween;
    private bool _isInit = false;
    /// <summary>
    /// Set only by Show; OnPressBigEmoj uses the value from the latest call.
    /// </summary>
    private static ulong channelType;
    /// <summary>
    /// Pack Ids compared with each detail row's EmojShopId; m_showAtlas holds the one in use and
    /// starts as m_BigAtlas.
    /// </summary>
    public int m_BigAtlas = 2;
    public int m_BattleAtlas = 4;
    public int m_PVPAtlas = 5;
    int m_showAtlas = 2;

    public static void Show(CHANNELTYPE type, UIManager.OnOpenUIDelegate callback=null)
    {
        channelType = (ulong)type;
        UIManager.ShowUI(UIInfo.ExpressionOnlyRoot, callback, null, UIStack.StackType.None);
    }

    public static void Close()
    {
        UIManager.CloseUI(UIInfo.ExpressionOnlyRoot, false);
    }
    void Start()
    {
        InitEmotionBigEmoj();
        if (DrawCardController.Instance != null)
        {
            DrawCardController.Instance.HandleExpressionShow();
        }
    }

    public static ExpressionOnlyController Ins = null;
    void Awake()
    {
        Ins = this;
        // Resets and plays forward so each open slides in from the start position.
        m_Tween.ResetToBeginning(true);
        m_Tween.Play(true);
        m_showAtlas = m_BigAtlas;
    }

    void OnDestroy()
    {
        Ins = null;
    }

    public void CloseWIndow()
    {
        // The UI is closed only when the reverse tween finishes, through PlayerFinishCallBack.
        m_Tween.AddOnFinished(new EventDelegate.Callback(PlayerFinishCallBack));
        m_Tween.PlayReverse();
        
    }

    public void PlayerFinishCallBack()
    {
        Close();
        if (DrawCardController.Instance != null)
        {
            DrawCardController.Instance.HandleExpressionHide();
        }
    }

    /// <summary>
    /// Switching packs affects only a grid that has not been built yet; once InitEmotionBigEmoj has
    /// run, _isInit blocks a rebuild.
    /// </summary>
    public void UseBattleEmoji()
    {
        m_showAtlas = m_BattleAtlas;
    }

    public void UsePVPEmoji()
    {
        m_showAtlas = m_PVPAtlas;
    }

    public void InitEmotionBigEmoj()
    {
        if (_isInit)
        {
            return;
        }

        Utils.CleanGrid(m_BigGrid.gameObject);
        Dictionary<int, List<Games.Table.Tab_EmojPackDetail>> allEmojTab = Games.Table.TableManager.GetEmojPackDetail();
        foreach (var itemTab in allEmojTab.Values)
        {
            foreach (var emojTab in itemTab)
            {
                if (m_showAtlas != emojTab.EmojShopId)
                {
                    continue;
                }

                GameObject itemObj = NGUITools.AddChild(m_BigGrid.gameObject, m_BigPrefab);
                if (null == itemObj)
                    continue;
                UISprite tempIcon = itemObj.GetComponentInChildren<UISprite>(true);
                if (null != tempIcon)
                {
                    AssetManager.SetSprite(tempIcon,
                    emojTab.Atlas,
                    emojTab.Prefix + "1");
                }
                // Each collider is stretched to a full grid cell so the whole cell takes touches,
                // not just the sprite.
                BoxCollider col = itemObj.GetComponentInChildren<BoxCollider>(true);
                if (null != col)
                {
                    Vector3 size = col.size;
                    size.x = this.m_BigGrid.cellWidth;
                    size.y = this.m_BigGrid.cellHeight;
                    col.size = size;
                }
            }

        }

        m_BigGrid.Reposition();
        _isInit = true;
    }

    /// <summary>
    /// Closing starts first, so the window closes even when the checks below stop the send. Sending
    /// needs a current touch, head-frame data, a pressed sprite with a name and no chat ban. World
    /// and guild channels also need their function unlocked and must not be refused by ChatUtils.
    /// The packet carries the emoji index looked up by sprite name.
    /// </summary>
    public void OnPressBigEmoj()
    {
        CloseWIndow();
        
        if (UICamera.currentTouch == null || UICamera.currentTouch.current == null)
        {
            return;
        }

        if (GameManager.PlayerDataPool == null ||
            GameManager.PlayerDataPool.PlayerHeadFrame == null)
        {
            return;
        }

        UISprite sprite = UICamera.currentTouch.current.GetComponent<UISprite>();
        if (sprite == null)
        {
            return;
        }

        string text = sprite.spriteName;

        //---DP:689--包名替换为Pack
        if (string.IsNullOrEmpty(text))
        {
            return;
        }
        if (GC_BAN_CHAT_Handler.IsBan((int)channelType, null, true))
            return;
        if (channelType == (ulong)ProtobufPacket.CHANNELTYPE.CHANNEL_WORLD)
        {
            if (!TutorialManager.IsFunctionUnlock((int)Games.GlobeDefine.FunctionUnLock.FunctionUnLock_ID.WorldChat))
            {
                TutorialManager.SendFunctionLockNotice((int)Games.GlobeDefine.FunctionUnLock.FunctionUnLock_ID.WorldChat);
                return;
            }

            if (ChatUtils.CannotWorldChat(true,true)) 
                return;
        }
        
        if (channelType == (ulong)ProtobufPacket.CHANNELTYPE.CHANNEL_GUILD)
        {
            if (!TutorialManager.IsFunctionUnlock((int)Games.GlobeDefine.FunctionUnLock.FunctionUnLock_ID.GuildChat))
            {
                TutorialManager.SendFunctionLockNotice((int)Games.GlobeDefine.FunctionUnLock.FunctionUnLock_ID.GuildChat);
                return;
            }

            if (ChatUtils.CannotGuildChat(true, true))
                return;
        }

        CG_CHAT_PAK packet = new CG_CHAT_PAK();
        packet.data.chat = new _Chat();
        packet.data.chat.BigEmoj = ChatEmotionPage.GetBigEmojIndexByName(text);
        packet.data.chat.Channel = channelType;
        packet.data.chat.HeadFrame = GameManager.PlayerDataPool.PlayerHeadFrame.EquipHeadFrame;
        packet.data.chat.msdkPlatData = GameManager.PlayerDataPool.GetMsdkPlatData();

        packet.SendPacket();
    }
}
