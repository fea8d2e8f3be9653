/*
 * Shows the draw-count reward list. Start reads the draw card data from the player data pool,
 * fills the count and description labels, and sizes a wrapping list to the number of rewards. Each
 * row is filled through DrawCardUpAwardItem. Once per second, Update checks the game config and
 * closes the window when that flag is off.
 */
using System.Collections.Generic;
using UnityEngine;
using Games;
using Games.Table;
using Games.GlobeDefine;
using ProtobufPacket;
using ProtobufPacket.Account;

public class DrawCardUpAward : MonoBehaviour
{
    public static DrawCardUpAward Ins;

    DrawCard _drawCardMgr;

    public ListWrapController _listWrap;

    public UILabel _numberLabel;
    public UILabel _descLabel;


    float _passTime;

    /// <summary>
    /// Interval in seconds between config checks in Update.
    /// </summary>
    const float MAX_UPDATE_TIME = 1f;

    public static void Show()
    {
        UIManager.ShowUI(UIInfo.DrawCardUpAward);
    }

    public static void Close()
    {
        UIManager.CloseUI(UIInfo.DrawCardUpAward, false);
    }

    void Awake()
    {
        Ins = this;
    }

    void Start()
    {
        _drawCardMgr = GameManager.PlayerDataPool.DrawCardData;

        Refresh();
    }

    /// <summary>
    /// Public and reachable through Ins, so it can redraw after the data changes; it needs Start to
    /// have set _drawCardMgr.
    /// </summary>
    public void Refresh()
    {
        if (_numberLabel != null)
        {
            _numberLabel.text = StrDictionary.GetDicByID(10156, _drawCardMgr.DrawCardUpNumber);
        }

        if (_descLabel != null)
        {
            _descLabel.text = StrDictionary.GetDicByID(10157);
        }

        if (_listWrap != null)
        {
            _listWrap.InitList(_drawCardMgr.DrawCardUpAwards.Count, UpdateWrapItem);
        }
    }

    /// <summary>
    /// Row callback from the wrap list; an index past the end, a null entry or a row without
    /// DrawCardUpAwardItem leaves that row unchanged.
    /// </summary>
    public void UpdateWrapItem(GameObject go, int index)
    {
        List<_DrawCardUpAward> awards = _drawCardMgr.DrawCardUpAwards;

        if (index >= awards.Count)
        {
            return;
        }
        _DrawCardUpAward award = awards[index];
        if (award == null)
        {
            return;
        }

        DrawCardUpAwardItem item = go.GetComponent<DrawCardUpAwardItem>();

        if (item == null)
        {
            return;
        }

        item.Refresh(award);
    }

    public void ClickClose()
    {
        Close();
    }

    void OnDestroy()
    {
        Ins = null;
    }

    void Update()
    {
        _passTime += Time.deltaTime;

        if (_passTime < MAX_UPDATE_TIME)
        {
            return;
        }
        // The timer resets to zero instead of having one second subtracted, so a long frame does
        // not trigger extra checks.
        _passTime = 0f;

        if( !GlobeVar._GameConfig.m_DrawCardUpAward )
        {
            Close();
        }
    }
}
