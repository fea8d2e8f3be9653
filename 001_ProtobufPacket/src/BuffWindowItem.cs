/*
 * Draws one row of the buff window from a BuffItemData, picking icon, description and which
 * progress widgets show from the row's type. Init stores the data and draws it once;
 * BuffWindowRoot then calls Refresh on every row about once a second, so each Refresh* method
 * recomputes everything from the stored data and the current server time instead of caching. Augur
 * rows read their table row and protobuf state; extra-reward rows read the current rule window
 * and, once the rule has closed, ask the root window to rebuild its whole list. Both click
 * handlers clear the row's new badge in BuffWindowRoot, and the activate click also sends the
 * open-toggle request.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using Games.GlobeDefine;
using Games.Table;
using Games.LogicObj;
using ProtobufPacket;
using Cross;

public class BuffWindowItem : MonoBehaviour
{
    public UISprite m_BuffIconSprite = null;
    public UILabel m_DescLabel = null;
    /// <summary>
    /// Every branch below that sets the time, slider and left groups sets all three together and
    /// hides m_TimeObj, so a drawn row shows either the slider group or the left group.
    /// </summary>
    public GameObject m_TimeObj = null;
    public UILabel m_TimeLabel = null;
    public GameObject m_SliderObj = null;
    public UISlider m_Slider = null;
    public UILabel m_SliderLabel = null;
    public GameObject m_LeftObj = null;
    public UILabel m_LeftLabel = null;
    public GameObject m_ActiveBtnObj = null;
    public GameObject m_ActivedObj = null;
    public GameObject m_AugurBg = null;
    public UILabel m_ValidLabel = null;
    public GameObject m_NewGetObj = null;
    public GameObject m_EffectObj = null;
    public GameObject m_GuildAugurObj = null;

    /// <summary>
    /// Set only by Init with a non-null value; until then Refresh does nothing.
    /// </summary>
    private BuffItemData m_Data = null;   

    public void Init(BuffItemData Data)
    {
        // A null Data leaves both the stored data and the display untouched, so the row keeps
        // whatever it last showed.
        if(Data == null)
        {
            return;
        }

        m_Data = Data;

        this.Refresh();
    }

    public void Refresh()
    {
        if(m_Data == null)
        {
            return;
        }

        // 增加此光环是否有效标记
        m_ValidLabel.gameObject.SetActive(m_Data.m_Type == BuffItemData.BuffType.MainAugur || m_Data.m_Type == BuffItemData.BuffType.GuildAugur);

        // The validity label visibility set just above is only a default: RefreshAugur hides it
        // for an open class-2 augur and shows it for any augur outside class 1, AssistAugur rows
        // included. Types not listed in the switch, such as Invalid, only get the validity and
        // guild markers updated.
        switch (m_Data.m_Type)
        {
            case BuffItemData.BuffType.MainAugur:
            case BuffItemData.BuffType.AssistAugur:
            case BuffItemData.BuffType.GuildAugur:
                this.RefreshAugur();
                break;

            case BuffItemData.BuffType.AwardExtra:
                this.RefreshAwardExtra();
                break;

            case BuffItemData.BuffType.QQLogin:
                this.RefreshQQLogin();
                break;

            case BuffItemData.BuffType.WeixinLogin:
                this.RefreshWeixinLogin();
                break;

            case BuffItemData.BuffType.QQVip:
                this.RefreshQQVip();
                break;
        }

        // m_GuildAugurObj is optional; a row prefab without it skips this step.
        if (m_GuildAugurObj != null)
        {
            m_GuildAugurObj.SetActive(m_Data.m_Type == BuffItemData.BuffType.GuildAugur);
        }
    }

    /// <summary>
    /// The three platform-perk rows here and below show fixed dictionary text in the left group
    /// with the activated marker and effect on, and have no slider or timer.
    /// </summary>
    private void RefreshQQVip()
    {
        m_DescLabel.text = StrDictionary.GetClientDictionaryString("#{7663}");
        m_BuffIconSprite.spriteName = "IconBuff_QQVip";

        m_LeftLabel.text = StrDictionary.GetClientDictionaryString("#{7656}");
        m_TimeObj.SetActive(false);
        m_SliderObj.SetActive(false);
        m_LeftObj.SetActive(true);
        m_ActiveBtnObj.SetActive(false);
        m_ActivedObj.SetActive(true);
        m_AugurBg.SetActive(false);
        m_NewGetObj.SetActive(false);
        m_EffectObj.SetActive(true);
    }

    private void RefreshQQLogin()
    {
        m_DescLabel.text = StrDictionary.GetClientDictionaryString("#{7661}");
        m_BuffIconSprite.spriteName = "IconBuff_QQLogin";

        m_LeftLabel.text = StrDictionary.GetClientDictionaryString("#{7655}");
        m_TimeObj.SetActive(false);
        m_SliderObj.SetActive(false);
        m_LeftObj.SetActive(true);
        m_ActiveBtnObj.SetActive(false);
        m_ActivedObj.SetActive(true);
        m_AugurBg.SetActive(false);
        m_NewGetObj.SetActive(false);
        m_EffectObj.SetActive(true);
    }

    /// <summary>
    /// Shares its left-label key with the method above; only the description key and the sprite
    /// differ.
    /// </summary>
    private void RefreshWeixinLogin()
    {
        m_DescLabel.text = StrDictionary.GetClientDictionaryString("#{7662}");
        m_BuffIconSprite.spriteName = "IconBuff_WeiXinLogin";

        m_LeftLabel.text = StrDictionary.GetClientDictionaryString("#{7655}");
        m_TimeObj.SetActive(false);
        m_SliderObj.SetActive(false);
        m_LeftObj.SetActive(true);
        m_ActiveBtnObj.SetActive(false);
        m_ActivedObj.SetActive(true);
        m_AugurBg.SetActive(false);
        m_NewGetObj.SetActive(false);
        m_EffectObj.SetActive(true);
    }

    /// <summary>
    /// Each null step here (data, extra info, current rule, table row) returns before any widget is
    /// touched, leaving the row as it was last drawn.
    /// </summary>
    private void RefreshAwardExtra()
    {
        if(m_Data == null)
        {
            return;
        }

        AwardExtraInfo ExtraInfo = m_Data.m_AwardExtra;

        if(ExtraInfo == null)
        {
            return;
        }

        // The rule from CurRule supplies the open flag and the begin and end times that drive the
        // slider below.
        ExtraRuleCeil CurRule = ExtraInfo.CurRule();

        if(CurRule == null)
        {
            return;
        }

        Tab_AwardExtraRule TabData = TableManager.GetAwardExtraRuleByID(CurRule.RuleId, 0);

        if(TabData == null)
        {
            return;
        }

        m_DescLabel.text = TabData.Desc;

        AssetManager.SetSprite(m_BuffIconSprite, TabData.Atlas, TabData.Icon);

        // 如果规则不开了则重新刷新窗口
        if(!CurRule.IsOpen)
        {
            // 跟活动窗口的关闭机制差不多啦，不去计时来实现进度条时间控，而是采用刷新机制
            if(null != BuffWindowRoot.Ins)
            {
                // Init clears and refills the row list, and FillAllBuff only adds rules that are
                // open, so this row disappears. The method returns at once because the row objects
                // may already hold different data after the rebuild.
                BuffWindowRoot.Ins.Init();
            }
            
            return;
        }

        DateTime BeginTime = CurRule.CurBeginTime;
        DateTime EndTime = CurRule.CurEndTime;
        TimeSpan Total = EndTime - BeginTime;
        // The slider shows the share of the window still left: begin 10:00, end 12:00 and server
        // time 11:30 give Span 30 min and Total 120 min, so the value is 0.25 and the label shows
        // the 30-minute countdown.
        TimeSpan Span = EndTime - Games.Utils.GetServerDateTime();

        // Once the end time has passed, the label and slider keep their last values.
        if(Span.TotalSeconds > 0)
        {
            m_SliderLabel.text = Games.Utils.GetTimeCDString(Span);
            m_Slider.value = (float)(Span.TotalSeconds / Total.TotalSeconds);
        }

        m_TimeObj.SetActive(false);
        m_SliderObj.SetActive(true);
        m_LeftObj.SetActive(false);
        m_ActiveBtnObj.SetActive(false);
        m_ActivedObj.SetActive(true);
        m_AugurBg.SetActive(false);
        m_NewGetObj.SetActive(false);
        m_EffectObj.SetActive(true);
    }

    private void RefreshAugur()
    {
        ProtobufPacket._Augur ProtoAugur = m_Data.m_Augur;

        if(ProtoAugur == null)
        {
            return;
        }

        Tab_Augur TabData = TableManager.GetAugurByID(ProtoAugur.Id, 0);

        if(TabData == null)
        {
            return;
        }

        // 这个需要格外处理一下啦，具体不同的光环之间的文字处理不同，代表卡光环需要对卡名特殊处理
        if(TabData.FunctionId == 8)
        {
            // Value1 is passed to CardTool.GetCardName, and ShortDesc is used as a format string
            // with the card name as {0}. Every other FunctionId puts ShortDesc into the #{6068}
            // entry unchanged.
            string CardName = CardTool.GetCardName(ProtoAugur.Value1);
            m_DescLabel.text = StrDictionary.GetClientDictionaryString("#{6068}", string.Format(TabData.ShortDesc, CardName));
        }
        else
        {
            m_DescLabel.text = StrDictionary.GetClientDictionaryString("#{6068}", TabData.ShortDesc);
        }

        m_BuffIconSprite.spriteName = TabData.Icon;
        // Open decides which one of the activate button and the activated marker is visible.
        m_ActiveBtnObj.SetActive(!ProtoAugur.Open);
        m_ActivedObj.SetActive(ProtoAugur.Open);
        // Both the background here and the validity text further down key on AugurClass 1.
        m_AugurBg.SetActive(TabData.AugurClass == 1);

        // 过期条件
        AugurExpireType ExpireType = (AugurExpireType)TabData.ExpireType;

        // An ExpireType outside the four cases leaves the time, slider and left groups as they
        // were.
        switch(ExpireType)
        {
            case AugurExpireType.Count:
            {
                string SliderFormat = "#{6037}";
                m_SliderLabel.text = StrDictionary.GetClientDictionaryString(SliderFormat, ProtoAugur.Count);

                if(TabData.EffectParam > 0)
                {
                    // Count 3 with EffectParam 10 gives 0.3; with EffectParam 0 or less the slider
                    // value is left unchanged while the label still shows the count.
                    m_Slider.value = (float)ProtoAugur.Count / (float)TabData.EffectParam;
                }

                m_TimeObj.SetActive(false);
                m_SliderObj.SetActive(true);
                m_LeftObj.SetActive(false);
                break;
            }

            case AugurExpireType.Period:
            {
                int SurplusSecond = AugurTool.CalculateLeftSecForShow(ProtoAugur);
                string OpenTimeFormat = StrDictionary.GetClientDictionaryString("#{7539}") + AugurTool.GetFormatOpenTime(ProtoAugur);
                m_SliderLabel.text = OpenTimeFormat;
                // EffectParam is read as minutes here: with EffectParam 30 the full span is 1800
                // s, so 900 seconds left from CalculateLeftSecForShow gives a value of 0.5.
                m_Slider.value = (float)SurplusSecond / (float)(TabData.EffectParam * 60);                

                m_TimeObj.SetActive(false); ;
                m_SliderObj.SetActive(true);
                m_LeftObj.SetActive(false);
                break;
            }

            case AugurExpireType.Amount:
            {
                string AmountFormat = "#{7446}";   
                int AmountValue = ProtoAugur.Amount;
                // Clamping keeps the label and slider in range: Amount -5 with EffectParam 0
                // becomes 0 of 1 with slider 0, while Amount 4 with EffectParam 8 gives 0.5.
                if (AmountValue < 0)
                {
                    AmountValue = 0;
                }
                int TotalValue = TabData.EffectParam;
                if (TotalValue <= 0)
                {
                    TotalValue = 1;
                }
                m_SliderLabel.text = StrDictionary.GetClientDictionaryString(AmountFormat, AmountValue, TotalValue);
                m_Slider.value = (float)AmountValue / (float)TotalValue;

                m_TimeObj.SetActive(false);
                m_SliderObj.SetActive(true);
                m_LeftObj.SetActive(false);
                break;
            }            

            case AugurExpireType.Today:
            {
                m_LeftLabel.text = StrDictionary.GetClientDictionaryString("#{7667}");
                m_TimeObj.SetActive(false);
                m_SliderObj.SetActive(false);
                m_LeftObj.SetActive(true);                
                break;
            }
        }

        // Class 1 keeps the label visibility chosen in Refresh and only sets its text; an open
        // class-2 augur hides the label; every other augur shows its remaining valid time.
        if(TabData.AugurClass == 1)
        {
            m_ValidLabel.text = StrDictionary.GetClientDictionaryString("#{7397}");            
        }
        else if(TabData.AugurClass == 2 && ProtoAugur.Open)
        {
            m_ValidLabel.gameObject.SetActive(false);
        }
        else
        {
            // ValidTimestamp minus the server time gives the seconds left, clamped at zero and
            // shown in the largest whole unit by integer division: 90000 gives 1 with the day key,
            // 5000 gives 1 with the hour key, 125 gives 2 with the minute key, and 45 stays in
            // seconds.
            int Surplus = (int)(ProtoAugur.ValidTimestamp - GameManager.ServerAnsiTime);
            if(Surplus < 0)
            {
                Surplus = 0;
            }

            if (Surplus >= 86400)
            {
                m_ValidLabel.text = StrDictionary.GetClientDictionaryString("#{9362}", Surplus / 86400);
            }          
            else if(Surplus >= 3600)
            {
                m_ValidLabel.text = StrDictionary.GetClientDictionaryString("#{9363}", Surplus / 3600);               
            }
            else if(Surplus >= 60)
            {
                m_ValidLabel.text = StrDictionary.GetClientDictionaryString("#{9364}", Surplus / 60);              
            }
            else
            {
                m_ValidLabel.text = StrDictionary.GetClientDictionaryString("#{9365}", Surplus);
            }

            m_ValidLabel.gameObject.SetActive(true);
        }

        // The badge follows BuffWindowRoot's static new-get set, so it hides on the next
        // per-second refresh after a click handler removes the Guid. The effect follows the
        // function-id set kept by the root.
        m_NewGetObj.SetActive(BuffWindowRoot.IsNewGet(ProtoAugur.Guid));
        m_EffectObj.SetActive(BuffWindowRoot.IsFunctionIdShow(TabData.FunctionId));
    }

    /// <summary>
    /// Only augur rows carry m_Augur; other rows stop at the null check. The table lookup acts only
    /// as a gate, so an Id with no table row sends nothing. The new badge is cleared before the
    /// open toggle is sent.
    /// </summary>
    public void OnActiveClick()
    {
        ProtobufPacket._Augur ProtoAugur = m_Data.m_Augur;

        if(ProtoAugur == null)
        {
            return;
        }

        Tab_Augur TabData = TableManager.GetAugurByID(ProtoAugur.Id, 0);

        if(TabData == null)
        {
            return;
        }

        BuffWindowRoot.RemoveNewGet(ProtoAugur.Guid);
        AugurTool.SendAugurChangeOpen(ProtoAugur.Guid);
    }

    /// <summary>
    /// Clears only the new badge; the change becomes visible on the next per-second refresh.
    /// </summary>
    public void OnItemClick()
    {
        ProtobufPacket._Augur ProtoAugur = m_Data.m_Augur;

        if(ProtoAugur == null)
        {
            return;
        }

        BuffWindowRoot.RemoveNewGet(ProtoAugur.Guid);
    }
}
