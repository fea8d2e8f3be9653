/*
 * Shows a solo-wait panel with the player's name, level, head image and head frame, plus a cancel
 * button whose label counts down once per second. Show passes the four values through UIManager as
 * an object list. OnWindowShow unpacks them into the singleton that Awake set, then calls Init,
 * which loads the head texture and starts the repeating countdown. OnDestroy clears the singleton
 * and stops the countdown, and the cancel click sends a cancel packet.
 */
using UnityEngine;
using System.Collections.Generic;
using Games.GlobeDefine;

public class SoloWaitWindow : MonoBehaviour {
    public UISprite m_HeadIcon;
    public UITexture m_HeadTexture;
    public UILabel m_NameLabel;
    public UILabel m_LevelLabel;
    public UILabel m_CancelBtnLabel;
    public UISprite m_HeadFrame;
    /// <summary>
    /// Set in Awake and cleared in OnDestroy; OnWindowShow does nothing when it is null, so the
    /// window must have awoken before the show callback runs.
    /// </summary>
    private static SoloWaitWindow m_Instance = null;
    /// <summary>
    /// ulong.MaxValue marks that no head has been set; OnDestroy restores it.
    /// </summary>
    private ulong m_PlayerHead = ulong.MaxValue;
    /// <summary>
    /// -1 means no countdown is running.
    /// </summary>
    private int m_CancelTimer = -1;

    public static SoloWaitWindow Instance {
        get { return m_Instance; }
    }

    void Awake() {
        m_Instance = this;
    }
    void OnDestroy() {
        m_Instance = null;
        m_PlayerHead = ulong.MaxValue;
        m_CancelTimer = -1;
        CancelInvoke("UpdateCancelBtnLabel");
    }
    
    public static void Show(string szName, ulong playerHead, int nLevel, int headFrame) {
        // The list order must match the casts in OnWindowShow: name, head, level, frame.
        UIManager.ShowUI(UIInfo.SoloWaitRoot, OnWindowShow, new List<object>() { szName, playerHead, nLevel , headFrame}, UIStack.StackType.None);
    }
    private static void OnWindowShow(bool bSuccess, object param) {
        if (!bSuccess || m_Instance == null)
            return;
        List<object> paramList = param as List<object>;
        // A list with any count other than four is ignored; the unboxing casts below throw if a
        // boxed value has a different type, for example a long passed where ulong is read.
        if (null == paramList || paramList.Count != 4) {
            return;
        } 
        string szName = (string)paramList[0];
        ulong playerHead = (ulong)paramList[1];
        int nLevel = (int)paramList[2];
        int nHeadFrame = (int)paramList[3];
        m_Instance.Init(szName, playerHead, nLevel , nHeadFrame);
    }

    private void Init(string szName, ulong playerHead, int nLevel , int nHeadFrame) {
        m_NameLabel.text = szName;
        m_LevelLabel.text = nLevel.ToString();
        m_PlayerHead = playerHead;

        LoadTextureController.LoadTexture(m_PlayerHead, LoadTextureController.BucketType.Head, m_HeadTexture, m_HeadIcon, OnLoadTextureFinish , LoadTextureController.LoadImageStyle.MEDIUM);

        // Worked example: with m_nSoloWaitTime 10 the label shows 10 now, then 9, 8 and so on each
        // second, and the repetition stops after showing 0.
        m_CancelTimer =GlobeVar._GameConfig.m_nSoloWaitTime;
        m_CancelBtnLabel.text = StrDictionary.GetDicByID(6651, m_CancelTimer);
        HeadFrameHandler.UpdateHeadFrameUI(m_HeadFrame, nHeadFrame);
        InvokeRepeating("UpdateCancelBtnLabel", 1.0f, 1.0f);
    }

    private void OnLoadTextureFinish(bool bSucc, string textureName) {
        // Unity's overloaded equality is true once the component is destroyed, so a texture
        // callback arriving late returns here.
        if (null == this)
            return;

        if (null == m_HeadTexture)
            return;

        // The placeholder sprite is hidden whenever the load returns, whatever bSucc is.
        m_HeadIcon.gameObject.SetActive(false);
    }

    private void UpdateCancelBtnLabel() {
        m_CancelTimer--;
        m_CancelBtnLabel.text = StrDictionary.GetDicByID(6651, m_CancelTimer);
        // With a start value of 0, Init shows 0, the first tick shows -1, and then the repetition
        // stops.
        if (m_CancelTimer <= 0)
            CancelInvoke("UpdateCancelBtnLabel");
    }

    public void OnCancelClick() {
        CG_SOLO_CANCEL_PAK packet = new CG_SOLO_CANCEL_PAK();
        packet.SendPacket();
    }
}
