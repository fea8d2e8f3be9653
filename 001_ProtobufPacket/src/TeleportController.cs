/*
 * Line-switching panel. It closes itself outside game scenes, on maps and in guilds. Otherwise it
 * releases the joystick and shows the current line and the line count. The player picks a number
 * on a digital keyboard, which stores it in m_InstNum, and submitting sends a change-instance
 * request. While enabled it counts whole seconds open and reports the count as an event when
 * disabled.
 */
using UnityEngine;
using Games;
using Games.Events;
using Games.GlobeDefine;
using Games.UI;
using Games.LogicObj;
using ProtobufPacket;
using System.Collections.Generic;
using Games.Table;

using EventType = Games.Events.EventType;

public class TeleportController : MonoBehaviour
{
    public UILabel m_InstLabel;
    float _updateTime;
    int del;
    bool isStartTiming;

    /// <summary>
    /// 切换线上界面记录打开时的新手引导情况
    /// </summary>
    public static TutorialGroup m_TutorialGroupOnShow = TutorialGroup.Invalid;
    public static int m_TutorialStepOnShow = -1;

    /// <summary>
    /// 记录选择转线编号(下标为0的对应1线)
    /// </summary>
    private int m_InstNum = -1;

    void Start()
    {
        if (!GameManager.IsInGameScene() || (GameManager.CurScene != null &&
            (GameManager.CurScene.IsMap() || //地图中
             GameManager.CurScene.IsGuild())))//公会中
        {
            UIManager.CloseUI(UIInfo.Teleport);
            return;
        }

        if (JoyStickController.Instance() != null)
        {
            JoyStickController.Instance().ReleaseJoyStick();
        }

        // The 1 between the current line and the count is passed to the format as given.
        m_InstLabel.text = StrDictionary.GetClientDictionaryString("#{5132}",
            GameManager.PlayerDataPool.CurContainerInst,
            1,
            GameManager.PlayerDataPool.ContainerInstCount);

        UpdateTutorialOnShow();
    }

    /// <summary>
    /// 记录所在线点击
    /// </summary>
    public void OnInstClick()
    {
        // The keyboard's maximum is the line count. The submit callback is stored in a static
        // field, so it points at the panel that opened the keyboard last.
        DigitalKeyboard.Show(GameManager.PlayerDataPool.ContainerInstCount, DigitalKeyboard.KeyboardPosPointEnum.ENUM_CUSTOM, OnDigitalKeyboardSetValue,
            new Vector3(-70, -175, 0), m_InstLabel);

        DigitalKeyboard.mDigitalKeyboardOnSubmit = OnInstSubmit;
    }

    private void OnDigitalKeyboardSetValue(int nInstNum)
    {
        m_InstNum = nInstNum;
        m_InstLabel.text = nInstNum.ToString();
    }
    public void OnInstSubmitClick()
    {
        OnInstSubmit();
    }
    /// <summary>
    /// 确定线点击
    /// </summary>
    private void OnInstSubmit()
    {
        // Refused with notice 6697 while the main player is in a relax animation.
        if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.IsInRelaxAnim())
        {
            Utils.CenterNotice(6697);
            return;
        }

        // m_InstNum starts at -1 and is 1-based. Anything below 1, including no selection, shows
        // notice 6571 and sends nothing.
        if (m_InstNum - 1 < 0)
        {
            Utils.CenterNotice(6571);
            return;
        }

        CG_REQ_CHANGEINST_PAK packet = new CG_REQ_CHANGEINST_PAK();
        packet.data.channelID = m_InstNum-1;
        packet.SendPacket();
        UIManager.CloseUI(UIInfo.Teleport);
    }

    public void OnCloseClick()
    {
        UIManager.CloseUI(UIInfo.Teleport);
    }

    /// <summary>
    /// 重置打开时记录的新手引导组以及具体步骤
    /// </summary>
    private void UpdateTutorialOnShow()
    {
        // Clears the static tutorial group and step recorded for this panel, and returns early if
        // both are already cleared.
        if (m_TutorialGroupOnShow == TutorialGroup.Invalid && m_TutorialStepOnShow == -1)
            return;

        m_TutorialGroupOnShow = TutorialGroup.Invalid;
        m_TutorialStepOnShow = -1;
    }

    void Update()
    {
        if (isStartTiming)
        {
            _updateTime += UnityEngine.Time.deltaTime;

            // Counts whole seconds only. Resetting to 0 drops the remainder, so 1.02 s counts as
            // one second and the 0.02 s is lost.
            if (_updateTime >= 1)
            {
                del += 1;
                _updateTime = 0;
            }
        }
    }

    //接在面板显示后，model层不知道传送界面的开启与关闭，所以我们监听生命周期
    void OnEnable()
    {

        isStartTiming = true;        
    }

    void OnDisable()
    {
        // del is zeroed only when the object is created, so the reported value adds up every
        // period this instance was enabled.
        isStartTiming = false;
        Dictionary<string, string> dictionary = new Dictionary<string, string>();
        dictionary.Add("ChuanSongTime", MsdkController.GetReportTime(del));
        MsdkController.WGReportEvent("ChuanSong", dictionary, true);
    }

}
