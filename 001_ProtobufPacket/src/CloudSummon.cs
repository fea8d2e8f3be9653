/*
 * Shows the cloud summon reward panel: drop preview slots filled from the table row chosen by
 * GlobeVar.DrawCardCloudSummonID, three award state buttons, a platform icon and the open period
 * text. Start caches the draw card data from the player data pool, fills the time label and then
 * calls Refresh. Refresh can be called again from outside through the static Ins, which Awake sets
 * and OnDestroy clears. OnClickAward sends the table row id in a claim packet.
 */
using System;
using Games;
using Games.GlobeDefine;
using Games.Table;
using UnityEngine;

public class CloudSummon : MonoBehaviour
{
    public static CloudSummon Ins;

    public DropPreviewItem[]    _dropPreviewArray;
    DrawCard                    _dwMgr;

    public GameObject           _unFinishedButton;
    public GameObject           _getAwardButton;
    public GameObject           _finishedButton;
    public UISprite             _platformIcon;

    public UILabel              _openTimeLabel;

    void Awake()
    {
        Ins = this;
    }

    void Start()
    {
        _dwMgr = GameManager.PlayerDataPool.DrawCardData;

        if(_openTimeLabel != null)
        {
            _openTimeLabel.text = GetCloudSummonTime();
        }

        Refresh();
    }

    void OnDestroy()
    {
        Ins = null;
    }

    public void Refresh()
    {
        // Refresh can be reached through Ins before Start has cached the data, so the reference is
        // also fetched here; if it is still null the panel is left untouched.
        if (_dwMgr == null)
        {
            _dwMgr = GameManager.PlayerDataPool.DrawCardData;
        }

        if (_dwMgr == null)
        {
            return;
        }

        // 刷新奖励表
        Tab_DrawCardCloudSummon drawCloudSummonTab = TableManager.GetDrawCardCloudSummonByID(GlobeVar.DrawCardCloudSummonID, 0);
        if (drawCloudSummonTab == null)
        {
            return;
        }

        Tab_DropPreview dropPreviewTab = TableManager.GetDropPreviewByID(drawCloudSummonTab.DropPreviewID, 0);
        if (dropPreviewTab == null)
        {
            return;
        }

        int i = 0;
        // The index stops at the smallest of three lengths: the table's count list, its id list
        // and the slot array. Example: 3 table entries and 5 slots fill slots 0 to 2, and the next
        // loop hides 3 and 4. A null slot still uses up its index.
        for(; i < dropPreviewTab.getDropPreviewNumCount() && i < dropPreviewTab.getDropPreviewCount() && i < _dropPreviewArray.Length; i++)
        {
            DropPreviewItem itm = _dropPreviewArray[i];
            if(itm == null)
            {
                continue;
            }

            int dpId = dropPreviewTab.GetDropPreviewbyIndex(i);
            int count = dropPreviewTab.GetDropPreviewNumbyIndex(i);
            // An id of -1 marks an empty table entry, so its slot is hidden rather than refreshed.
            if(dpId == -1)
            {
                NGUITools.SetActive(itm.gameObject, false);
                continue; 
            }

            NGUITools.SetActive(itm.gameObject, true);
            itm.Refresh(dpId, count);
        }

        //隐藏多余的项
        for(int j = i;j < _dropPreviewArray.Length;j ++)
        {
            DropPreviewItem itm = _dropPreviewArray[j];
            if(itm == null)
            {
                continue;
            }

            NGUITools.SetActive(itm.gameObject, false);
        }

        //设置按钮状态
        if(_unFinishedButton != null)
        {
            // At most one button is shown, the one matching CloudSummonAwardState; any other state
            // value hides all three.
            _unFinishedButton.SetActive(_dwMgr.CloudSummonAwardState == CloudSummonAwardType.UnFinished);
        }

        if(_getAwardButton != null)
        {
            _getAwardButton.SetActive(_dwMgr.CloudSummonAwardState == CloudSummonAwardType.GetAward);
        }

        if(_finishedButton != null)
        {
            _finishedButton.SetActive(_dwMgr.CloudSummonAwardState == CloudSummonAwardType.Finished);
        }

        //设置平台图标
        

        string spriteName = "TeamUnit_QQ";
        // Platform 1 switches to the alternate sprite; platform 2, any other value, or a null
        // RetData keep the default sprite.
        if (PlatformHelper.RetData != null && PlatformHelper.RetData.platform == 1)
        {
            spriteName = "TeamUnit_WeiXin";
        }
        else if (PlatformHelper.RetData != null && PlatformHelper.RetData.platform == 2)
        {
            spriteName = "TeamUnit_QQ";
        }
        
        if (_platformIcon != null)
        {
            _platformIcon.spriteName = spriteName;
        }
    }

    public void OnClickAward()
    {
        // Unity's overloaded equality makes this true for a destroyed component, so a click that
        // arrives after destruction sends nothing.
        if(this == null)
        {
            return;
        }
        Tab_DrawCardCloudSummon tab = TableManager.GetDrawCardCloudSummonByID(GlobeVar.DrawCardCloudSummonID, 0);
        if(tab == null)
        {
            return;
        }
        CG_CLOUDSUMMON_AWARD_PAK pak = new CG_CLOUDSUMMON_AWARD_PAK();
        pak.data.tableId = tab.Id;
        pak.SendPacket();
    }

    public void OnClickInvite()
    {
        GameManager.EnterCloudSummonJiSiScene();  
    }

    public string GetCloudSummonTime()
    {
        // The string with id 10719 receives start month, day, hour and minute, then the same for
        // the end; hours and minutes are padded to two digits, so 9:05 gives "09" and "05".
        DateTime startTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_CloudSummonBeginTime);
        DateTime endTime = Utils.GetNumeralDateTime(GlobeVar._GameConfig.m_CloudSummonEndTime);

        return StrDictionary.GetDicByID(10719, startTime.Month, startTime.Day, startTime.Hour.ToString("00"), startTime.Minute.ToString("00"), endTime.Month, endTime.Day, endTime.Hour.ToString("00"), endTime.Minute.ToString("00"));    
    }
}
