/*
 * Shows one seat in the player's own draw-card room: an invite button when empty, or the member's
 * head texture, frame, name, ready and leader marks. Init is called with the seat's member data
 * and position index, and it tells DrawCardMyRoomWindow.Instance about each refresh. Kick,
 * change-seat and invite clicks are also passed to that window. Chat is shown as a bubble or as a
 * big emoji with a fade tween. A voice mark is driven by GCloudVoiceController events for other
 * members, and by polling every frame for the local player's own seat.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;
using Games;
using ProtobufPacket;
using Games.Table;
using System.Collections.Generic;

public class DrawCardRoomMemberItem : MonoBehaviour
{
    public UISprite m_MemberIcon = null;
    public UITexture m_MemberTexture = null;
    public UISprite m_MemberHeadFrame = null;
    public GameObject m_KickBtn = null;
    public GameObject m_ReadyIcon = null;
    public GameObject m_ChangeBtn = null;
    public SI_Card_Talk m_Talk = null;
    public UILabel m_PlayerName = null;
    public GameObject m_LeaderMask = null;
    public UISprite m_NameBG = null;
    public GameObject m_InviteBtn = null;
    public PreviewEmoj m_BigEmoj_Talk = null;
    public TweenAlpha m_BigEmoj_Tween = null;

    public UISprite m_realTimeVoiceMark = null;

    /// <summary>
    /// Member shown in this seat; stays null until the first Init.
    /// </summary>
    private _DrawCardMember m_DrawCardMember = null;
    /// <summary>
    /// Seat index passed to Init, used for the change-seat click and the model position.
    /// </summary>
    private int m_PosIndex = -1;

    /// <summary>
    /// Subscribes once for this component's lifetime. OnDestroy removes an equal delegate for the
    /// same method and target, which C# treats as the same handler.
    /// </summary>
    void Awake()
    {
        GCloudVoiceController.updateRealTimeStatus += new GCloudVoiceController.UpdateRealTimeStatus(UpdateRealTimeStatus);
    }

    void OnDestroy()
    {
        GCloudVoiceController.updateRealTimeStatus -= new GCloudVoiceController.UpdateRealTimeStatus(UpdateRealTimeStatus);
    }

    /// <summary>
    /// Stops the random tutorial chatter loop when the seat is hidden.
    /// </summary>
    void OnDisable()
    {
        CancelInvoke("WaitNextTutorialTalk");
    }

    void Update()
    {
        UpdateMyselfVoiceMarkStatus();
    }

    /// <summary>
    /// Returns ulong.MaxValue when no member has been assigned, the same value used for an empty
    /// seat.
    /// </summary>
    public ulong GetGuid()
    {
        return m_DrawCardMember != null ? m_DrawCardMember.Guid : ulong.MaxValue;
    }

    public void Init(_DrawCardMember member, int nIndex, bool bMyLeader)
    {
        m_DrawCardMember = member;

        m_PosIndex = nIndex;

        // A seat counts as empty only when Guid is ulong.MaxValue and accountname is also empty.
        if (member.Guid == ulong.MaxValue && string.IsNullOrEmpty(member.accountname))
        {
            m_InviteBtn.SetActive(true);

            m_MemberIcon.gameObject.SetActive(false);
            m_MemberTexture.gameObject.SetActive(false);
            m_MemberHeadFrame.gameObject.SetActive(false);
            m_ReadyIcon.SetActive(false);
            m_PlayerName.text = string.Empty;
            m_LeaderMask.SetActive(false);
        }
        else
        {
            m_InviteBtn.SetActive(false);

            m_MemberIcon.gameObject.SetActive(true);
            m_MemberTexture.gameObject.SetActive(true);
            m_MemberHeadFrame.gameObject.SetActive(true);
            
            // Clears the texture left by the previous occupant so it is not shown while the new
            // head loads.
            if(m_MemberTexture.mainTexture != null)
            {
                AssetManager.SetTexture(m_MemberTexture, null);
            }

            LoadTextureController.LoadTexture(member.Icon, LoadTextureController.BucketType.Head, m_MemberTexture, m_MemberIcon, OnLoadTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);
            
            HeadFrameHandler.UpdateHeadFrameUI(m_MemberHeadFrame, member.HeadFrame);

            // The leader always shows the ready mark.
            m_ReadyIcon.SetActive(member.IsReady || member.IsLeader);

            m_PlayerName.text = member.Name;
            m_NameBG.UpdateAnchors();
            m_LeaderMask.SetActive(member.IsLeader);
            ShowModel(member, nIndex);
        }

        if (LoginData.user != null)
        {
            // Kick is offered only for an occupied seat that is not the local player, and only
            // when the viewer leads the room. With no logged-in user the button keeps its previous
            // state.
            m_KickBtn.SetActive((member.Guid != ulong.MaxValue || !string.IsNullOrEmpty(member.accountname)) && member.Guid != LoginData.user.guid && bMyLeader);
        }
        
        m_ChangeBtn.SetActive(member.Guid == ulong.MaxValue && string.IsNullOrEmpty(member.accountname));

        // Each refresh stops any pending tutorial chatter for this seat.
        CancelInvoke("WaitNextTutorialTalk");
        if (DrawCardMyRoomWindow.Instance != null)
        {
            DrawCardMyRoomWindow.Instance.OnRoomMemberRefresh(m_DrawCardMember);
        }
    }

    /// <summary>
    /// Hides the placeholder sprite when the head load ends, whether or not it succeeded. Unity's
    /// overloaded equality makes this == null true once the component has been destroyed.
    /// </summary>
    void OnLoadTextureFinish(bool bSucc, string textureName)
    {
        if (this == null)
        {
            return;
        }
        if (null == m_DrawCardMember)
        {
            return;
        }

        if (m_MemberIcon != null)
        {
            m_MemberIcon.gameObject.SetActive(false);
        }
    }

    public void OnKickClick()
    {
        if(DrawCardMyRoomWindow.Instance != null)
        {
            DrawCardMyRoomWindow.Instance.HandleRoomMemberKickClick(m_DrawCardMember);
        }
    }

    public void OnChangePosClick()
    {
        if (DrawCardMyRoomWindow.Instance != null)
        {
            DrawCardMyRoomWindow.Instance.HandleRoomMemberChangePosClick(m_DrawCardMember, m_PosIndex);
        }
    }

    public void OnInviteClick()
    {
        if (DrawCardMyRoomWindow.Instance != null)
        {
            DrawCardMyRoomWindow.Instance.HandleRoomMemberInviteClick();
        }
    }

    public void Talk(ChatItem info)
    {
        if (info == null)
        {
            return;
        }
        // Content that names a big emoji has every '&' removed and is shown with the fade tween
        // restarted from the start; other text goes to the normal chat bubble.
        if (!ChatEmotionPage.IsNotBigEmojName(info.m_Content))
        {
            string outString = info.m_Content.Replace("&", string.Empty);
            m_BigEmoj_Talk.Show(outString, true);
            m_BigEmoj_Tween.ResetToBeginning();
            m_BigEmoj_Tween.PlayForward();
        }
        else
        {
            m_Talk.Init(info);
        }
    }


   void  TutorialAutoTalk()
   {
        // The int overload of Random.Range excludes its upper bound, so the + 1 lets any row id
        // from 1 to Count be chosen.
        Tab_DrawCardRobot tab = TableManager.GetDrawCardRobotByID(UnityEngine.Random.Range(1, TableManager.GetDrawCardRobot().Count + 1), 0);

        if(tab == null)
        {
            return;
        }

        ChatItem chatItem = new ChatItem(new ChatHistory(new ProtobufPacket.ChatHistories()));
        chatItem.m_Content = tab.Bubble;
        chatItem.chatHistory.m_type = ProtobufPacket.CHANNELTYPE.CHANNEL_CARD;
        if (m_Talk != null)
        {
            m_Talk.Init(chatItem);
        }
        // The int overload returns only 2 here, so the next step always comes after 2 seconds.
        Invoke("WaitNextTutorialTalk", UnityEngine.Random.Range(2, 3));
   }

   void TutorialNoTalk()
   {
       Invoke("WaitNextTutorialTalk",UnityEngine.Random.Range(0.5f,1));
   }

   /// <summary>
   /// Each step talks or stays quiet with about even odds and schedules the next step, so the loop
   /// keeps going until CancelInvoke stops it.
   /// </summary>
   void WaitNextTutorialTalk()
   {
       if(UnityEngine.Random.Range(0f,1f) > 0.5f)
       {
           TutorialAutoTalk();
       }
       else
       {
           TutorialNoTalk();
       }
   }


    void ShowModel(_DrawCardMember member, int nIndex)
    {
        if (member == null)
        {
            return;
        }

        // A model is set up only when both model and dye ids are present; the skin row supplies
        // the character model id, and a missing ornament effect becomes -1.
        if (member.has_modelId && member.has_DyeColorId)
        {
            Tab_HeroSkinData tab = TableManager.GetHeroSkinDataByID(member.modelId, 0);
            if (tab == null)
            {
                return;
            }
            int ornamentEffectId = member.has_OrnamentEffectId ? member.OrnamentEffectId : -1;
            ShowModel(tab.CharModelId, member.DyeColorId, member.Name, nIndex, ornamentEffectId);
        }
    }

    void ShowModel(int modelId, int dyeColorId, string name, int nIndex, int ornamentEffectId)
    {
        Obj_Init_Data data = new Obj_Init_Data();
        data.m_nModelID = modelId;
        data.m_nDyeColorId = dyeColorId;
        data.m_OrnamentEffectTabId = ornamentEffectId;

        JiSiScene curGameScene = GameManager.CurScene as JiSiScene;
        // Position and rotation are taken from the scene's seat anchors only when the current
        // scene is a JiSiScene and the index is within its Pos array.
        if(curGameScene != null && 0 <= nIndex && nIndex < curGameScene.Pos.Length)
        {
            data.m_CreatePos = curGameScene.Pos[nIndex].transform.position;
            data.m_CreateRot = curGameScene.Pos[nIndex].transform.eulerAngles;
        }
    }
    /// <summary>
    /// Finds the voice id whose guid matches this seat and shows the mark when that id's status is
    /// above zero. A member missing from the dictionary hides the mark. A matched id with no status
    /// entry leaves the mark as it was.
    /// </summary>
    public void UpdateRealTimeStatus(Dictionary<int, ulong> realTimeVoiceMemberDic, Dictionary<int, int> realTimeVoiceStatus)
    {
        if(realTimeVoiceMemberDic == null || realTimeVoiceStatus == null || m_DrawCardMember == null)
        {
            m_realTimeVoiceMark.gameObject.SetActive(false);
            return;
        }
        int m_voiceId = -1;
        foreach (var kv in realTimeVoiceMemberDic)
        {
            if (kv.Value == m_DrawCardMember.Guid)
            {
                m_voiceId = kv.Key;
                break;
            }
        }

        if (m_voiceId == -1)
        {
            m_realTimeVoiceMark.gameObject.SetActive(false);
        }
        else
        {
            if (realTimeVoiceStatus.ContainsKey(m_voiceId))
            {
                UpdateVoiceMarkStatus(realTimeVoiceStatus[m_voiceId]);
            }
        }
    }

    public void UpdateVoiceMarkStatus(int status)
    {
        m_realTimeVoiceMark.gameObject.SetActive(status > 0);
    }

    /// <summary>
    /// For the local player's own seat, the mark follows IsSpeaking every frame and overrides event
    /// updates. Other seats are changed here only when the member, login data or voice instance is
    /// missing, which hides the mark.
    /// </summary>
    void UpdateMyselfVoiceMarkStatus()
    {
        if (m_DrawCardMember == null || LoginData.user == null || MsdkController.m_IGCloudVoiceInstance == null)
        {
            m_realTimeVoiceMark.gameObject.SetActive(false);
            return;
        }
        if (m_DrawCardMember.Guid == LoginData.user.guid)
        {
            m_realTimeVoiceMark.gameObject.SetActive(MsdkController.m_IGCloudVoiceInstance.IsSpeaking() > 0);
        }
    }
}
