/*
 * Drives an NPC dialog panel filled from the MiscDialog table row chosen by the static
 * NpcMiscDialogId. Before opening the UI, callers set that id, the NpcMiscBase result receiver and
 * the CustomSpeaker/DirectLoadChar flags. Each OnEnable runs Init, which fills branch buttons,
 * text, speaker names, up to two FakeRtInstance portraits and a voice line. Branch, mask and close
 * clicks report ok or cancel to NpcMiscBase and close the UI. OnDisable and OnDestroy reset every
 * static so the next opening starts clean.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using ProtobufPacket;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Mode;
using Games.Arena;
using Games.FuBen;
using Games.Events;
using Games.Scenario;
using Games.Item;
using Games.Table;
using Games.Team;
using Games.Protocol;
using UnityEngine.UI;
using Games.War;
using Games.AI;
using Games.Station;
using Games.Flowchart;

public class NpcMiscDialogController : UIControllerBase<NpcMiscDialogController>
{
    /// <summary>
    /// Backing field of NpcMiscDialogId. -1 is the value written back on disable and destroy.
    /// </summary>
    public static int _npcMiscDialogId = -1;
    /// <summary>
    /// Receives the dialog result. When it is null, branch clicks do nothing and mask clicks only
    /// close the UI.
    /// </summary>
    public static NPCMiscBase NpcMiscBase;
    public static int NpcMiscDialogId
    {
        get
        {
            return _npcMiscDialogId;
        }
        set
        {
            // Every assignment is logged, which lets the id used later in Init be matched to who
            // set it.
            LogModule.DebugLog("NpcMiscDialogId set:" + value);
            _npcMiscDialogId = value;
        }
    }
    public GameObject[] m_BranchNode;
    public UILabel[] m_BranchDesc;
    public UIGrid m_BranchGrid;
    public UILabel m_szContentLabel;
    public UILabel m_szNameLabelL;
    public UILabel m_szNameLabelR;
    public GameObject m_LeftFakeDecorate;
    public GameObject m_LeftFakeTop;
    public GameObject m_RightFakeDecorate;
    public GameObject m_RightFakeTop;
    public TypewriterEffect m_ContentTE;
    public GameObject BranchNodeRoot;
    public FakeRtInstance[] m_FakeList;

    /// <summary>
    /// Speaker ids use -1 for no speaker and are cleared on every enable and disable.
    /// </summary>
    private int m_LeftFakeSpeakerID = -1;
    private int m_RightFakeSpeakerID = -1;
    /// <summary>
    /// When true, Init skips the table speaker names and portraits, and the caller supplies them
    /// through LoadSpeakerName and LoadFakeObj.
    /// </summary>
    public static bool CustomSpeaker = false;
	/// <summary>
	/// When true, GetFake treats a speaker id as a character model id directly instead of resolving
	/// it through the scene NPC and role tables.
	/// </summary>
	public static bool DirectLoadChar = false;
    /// <summary>
    /// The voice id this dialog started. OnDisable compares it so it stops the current real sound
    /// only if that sound is still this one.
    /// </summary>
    private int m_RealSoundId = -1;

    void Awake()
    {
        // Both name tops start hidden; Init decides per side whether to show them.
        m_LeftFakeTop.SetActive(false);
        m_RightFakeTop.SetActive(false);
        SetInstance(this);
        for(int i = 0; i < m_FakeList.Length; ++i)
        {
            m_FakeList[i].Reset();
        }
    }
    /// <summary>
    /// Every opening clears the speakers, hides head boards for this UI, turns on dialog depth of
    /// field and rebuilds the content from the current static id.
    /// </summary>
    private void OnEnable()
    {
        m_LeftFakeSpeakerID = -1;
        m_RightFakeSpeakerID = -1;
        UIManager.SetHeadBoardStatesOnUIChange(HEADBOARD_HIDE_UI.NPC_MISC, true);
        FakeDof.TriggerDialogDof(true);
        Init();
    }

    void OnDisable()
    {
        UIManager.SetHeadBoardStatesOnUIChange(HEADBOARD_HIDE_UI.NPC_MISC, false);
        FakeDof.TriggerDialogDof(false);
        m_LeftFakeSpeakerID = -1;
        m_RightFakeSpeakerID = -1;
        // Audio started by something else after this dialog's line is left playing.
        if (null != GameManager.SoundManager && m_RealSoundId == GameManager.SoundManager.GetCurRealSoundId())
        {
            GameManager.SoundManager.StopRealSound();
        }
        NpcMiscBase = null;
        NpcMiscDialogId = -1;
        CustomSpeaker = false;
        DirectLoadChar = false; // 重置
    }

    void OnDestroy()
    {
        NpcMiscBase = null;
        NpcMiscDialogId = -1;
        CustomSpeaker = false;
        DirectLoadChar = false;
    }

    /// <summary>
    /// Start runs after the first OnEnable, so this repeats Init's check for a missing table row.
    /// </summary>
    private void Start()
    {
        var map = TableManager.GetMiscDialogByID(NpcMiscDialogController.NpcMiscDialogId, 0);
        if (null == map)
        {
            UIManager.CloseUI(UIInfo.NpcMiscDialogRoot);
            return;
        }
    }
   
    /// <summary>
    /// True while no branch button is shown. In that case a mask or close click counts as
    /// confirming the dialog.
    /// </summary>
    private bool _canClickMask = true;
    private void Init()
    {
        LogModule.DebugLog("NpcMiscDialogId use:" + NpcMiscDialogId);
        _canClickMask = true;

        var map = TableManager.GetMiscDialogByID(NpcMiscDialogController.NpcMiscDialogId, 0);
        if (null == map)
        {
            UIManager.CloseUI(UIInfo.NpcMiscDialogRoot);
            return;
        }

        // i is shared with the next loop, so every node past the filled ones is hidden. Example: 2
        // descriptions and 4 nodes fill slots 0 and 1 and hide slots 2 and 3.
        int i = 0;
        for (; i < map.getBranchButtonDescCount() && i < m_BranchNode.Length && i < m_BranchDesc.Length; ++i)
        {
            // Any non-empty description switches the dialog to branch mode and stops mask clicks
            // from confirming.
            if (!string.IsNullOrEmpty(map.GetBranchButtonDescbyIndex(i)))
            {
                _canClickMask = false;
                m_BranchNode[i].SetActive(true);
                m_BranchDesc[i].text = map.GetBranchButtonDescbyIndex(i);
            }
            else
            {
                m_BranchNode[i].SetActive(false);
                m_BranchDesc[i].text = string.Empty;
            }
        }
        for (; i < m_BranchNode.Length; ++i)
        {
            m_BranchNode[i].SetActive(false);
        }
        // Re-lays out the grid after the set of active buttons has changed.
        m_BranchGrid.Reposition();
        BranchNodeRoot.SetActive(!_canClickMask);

        // "#r" in table text marks a line break.
        var content = map.Dialog.Replace("#r", "\n");
        m_szContentLabel.text = content;

        // A side's name top shows only when it has both a speaker id other than -1 and a non-empty
        // name.
        m_RightFakeTop.SetActive(map.RightSpeakerID != -1 && !string.IsNullOrEmpty(map.SpeakerNameR));
        m_LeftFakeTop.SetActive(map.LeftSpeakerID != -1 && !string.IsNullOrEmpty(map.SpeakerNameL));
        if (!CustomSpeaker)
        {
            LoadSpeakerName(map.SpeakerNameL, map.SpeakerNameR);
            StartCoroutine(LoadFakeObj(map));
        }

        // A SoundID of -1 or lower means no voice line.
        if (map.SoundID > -1)
        {
            GameManager.SoundManager.PlayRealSound(map.SoundID, false);
            m_RealSoundId = map.SoundID;
        }
        
    }
    /// <summary>
    /// Each label is cleared first, so an empty name leaves that label blank instead of keeping the
    /// previous speaker's name.
    /// </summary>
    public void LoadSpeakerName(string SpeakerNameL, string SpeakerNameR)
    {
        m_szNameLabelL.text = string.Empty;
        if (SpeakerNameL.Length > 0)
        {
            m_szNameLabelL.text = SpeakerNameL;
        }
        m_szNameLabelR.text = string.Empty;
        if (SpeakerNameR.Length > 0)
        {
            m_szNameLabelR.text = SpeakerNameR;
        }
    }

    /// <summary>
    /// Matches the clicked button to a branch node by reference. The node at CorrectIndex reports
    /// ok, and any other node reports cancel; both then close the UI. With no NpcMiscBase, a branch
    /// click does nothing.
    /// </summary>
    public void OnClickBranchButton(GameObject btn)
    {
        var map = TableManager.GetMiscDialogByID(NpcMiscDialogController.NpcMiscDialogId, 0);
        if (null == map || null == btn)
        {
            UIManager.CloseUI(UIInfo.NpcMiscDialogRoot);
            return;
        }

        for (int i = 0; i < m_BranchNode.Length; ++i)
        {
            if (btn == m_BranchNode[i])
            {
                if (i == map.CorrectIndex && NpcMiscBase != null)
                {
                    NpcMiscBase.ClickDialogOk();
                    UIManager.CloseUI(UIInfo.NpcMiscDialogRoot);
                    break;
                }
                else if (NpcMiscBase != null)
                {
                    NpcMiscBase.ClickDialogCancel();
                    UIManager.CloseUI(UIInfo.NpcMiscDialogRoot);
                }
            }
        }
    }

    /// <summary>
    /// The first click while the typewriter is still running completes the text. A later click acts
    /// as close.
    /// </summary>
    public void OnMaskClick()
    {
        if (this.m_ContentTE.isActive)
        {
            this.m_ContentTE.Finish();
        }
        else
        {
            OnCloseClick();
        }        
    }

    /// <summary>
    /// Closing counts as ok only when the dialog has no branch buttons. With branches showing,
    /// nothing is reported to NpcMiscBase.
    /// </summary>
    public void OnCloseClick()
    {
        if (_canClickMask && null != NpcMiscBase)
        {
            NpcMiscBase.ClickDialogOk();
        }
        UIManager.CloseUI(UIInfo.NpcMiscDialogRoot);
	}
	
    // 加载 Fake 模型
    public IEnumerator LoadFakeObj(Tab_MiscDialog tabContent)
    {        
        if (null == tabContent)
        {
            yield break;
        }

        // Waits one frame before loading the portraits.
        yield return null;

        LoadFakeObj(tabContent.LeftSpeakerID, tabContent.LeftSpeakerAnim
                        , tabContent.RightSpeakerID, tabContent.RightSpeakerAnim);
    }

    /// <summary>
    /// Refreshes both sides with showFlag 1, left into slot 0 and right into slot 1. A side with id
    /// -1 gets model id -1 from GetFake.
    /// </summary>
    public void LoadFakeObj(
            int LeftSpeakerID
            , int LeftSpeakerAnim = -1
            , int RightSpeakerID = -1
            , int RightSpeakerAnim = -1)
    {
        RefreshFakeObj(LeftSpeakerID, LeftSpeakerAnim, 1, 0);
        RefreshFakeObj(RightSpeakerID, RightSpeakerAnim, 1, 1);
    }

    /// <summary>
    /// NPC 高亮、回复状态 逻辑修改
    /// </summary>
    private void RefreshFakeObj(
            int speakerID
            , int speakerAnim
            , int showFlag /* -1 or 1 */
            , int fakeIdx /* 0 or 1 */)
    {
        // A slot index outside m_FakeList is ignored.
        if (fakeIdx >= m_FakeList.Length
            || fakeIdx < 0)
        {
            return;
        }

        FakeRtInstance fakeOne = m_FakeList[fakeIdx];
        if (null == fakeOne)
        {
            return;
        }

        // An anim of -1 means the table gives no animation. For scene NPCs it is replaced below
        // with the NPC's current animation.
        fakeOne.anim = speakerAnim;
        fakeOne.effect = -1;
        // Highlight is on only for showFlag 1.
        fakeOne.hightlight = (1 == showFlag);

        // A showFlag of -1 clears the slot without loading anything.
        if(showFlag == -1)
        {
            fakeOne.Refresh(-1, null);
        }
        else
        {
            AvatarLoadInfo loadInfo = null;
            int finalId = showFlag == -1 ? -1 : GetFake(speakerID, ref loadInfo);           
            // With no animation given, copies the current animation of the matching scene NPC, if
            // the scene has one.
            if (-1 == fakeOne.anim && null != GameManager.CurScene)
            {
                var npcCommon = GameManager.CurScene.GetCommonNpcBySceneNpcID(speakerID);
                if (null != npcCommon)
                {
                    fakeOne.anim = npcCommon.CurAnimId;
                }
            }
            fakeOne.Refresh(finalId, loadInfo);            
        }
    }

    /// <summary>
    /// Resolves a speaker id to a fake model id and fills outLoadInfo with appearance data. -1
    /// passes through, -9999 means the player's current hero, and other ids are scene NPC ids, or
    /// model ids when DirectLoadChar is set. Any failed lookup returns -1.
    /// </summary>
    private int GetFake(int speakerId, ref AvatarLoadInfo outLoadInfo)
    {

        // Returns before outLoadInfo is touched, so the caller's value (null from RefreshFakeObj)
        // stays unchanged.
        if (-1 == speakerId)
        {
            return speakerId;
        }

        outLoadInfo = null;
        if (-9999 == speakerId)
        {
            if (null == GameManager.PlayerDataPool || null == GameManager.PlayerDataPool.PlayerHeroData)
            {
                return -1;
            }
            var hero = GameManager.PlayerDataPool.PlayerHeroData.GetCurHero();
            if (null == hero)
            {
                return -1;
            }
            int charModelId = hero.GetCharModelId();
            if (-1 == charModelId)
            {
                return -1;
            }
            Tab_CharModel curModel = TableManager.GetCharModelByID(charModelId, 0);
            if (null == curModel)
            {
                return -1;
            }
            else
            {
                // The player uses the story fake object of the hero's model, together with the
                // main player's original avatar info.
                outLoadInfo = ObjManager.MainPlayer.OrgAvatarInfo;
                return curModel.StoryFakeObjID;
            }
        }
        else
        {
            // tmpInfo refers to the same new object. If no lookup below sets m_BodyId, the model
            // lookup uses whatever AvatarLoadInfo starts with.
            outLoadInfo = new AvatarLoadInfo();
            var tmpInfo = outLoadInfo;
			// 直接加载角色
			if (DirectLoadChar){
				tmpInfo.m_BodyId = speakerId;
			}else{
				var tabNpc = TableManager.GetSceneNpcByID(speakerId, 0);
				if (null != tabNpc)
				{
					var tabSceneNpc = TableManager.GetSceneNpcByID(speakerId, 0);
					if (null != tabSceneNpc)
					{
						// The role attribute row is picked by the environment-dependent NPC data
						// id, and its model id becomes the body.
						var tabRoleAttr = TableManager.GetRoleBaseAttrByID(Utils.GetNPCDataIDByEnv(tabSceneNpc), 0);
						if (null != tabRoleAttr)
						{
							tmpInfo.m_BodyId = tabRoleAttr.CharModelID;
						}
					}
				}
			}
            
            Tab_CharModel curModel = TableManager.GetCharModelByID(tmpInfo.m_BodyId, 0);
            if (null == curModel)
            {
                return -1;
            }
            else
            {
                // NPC speakers use the model's half-body fake object, unlike the story fake object
                // used for the player.
                return curModel.HalfFakeOjbID;
            }
        }
    }
}
