/*
 * Fills one room card in the draw-card room list from a server room preview, or switches it to its
 * empty look. Init writes the room id, friend and augur markers, the most plentiful paper type
 * with its count, and starts async head-texture loads for the leader and each occupied member
 * slot. The texture callbacks hide the placeholder sprites once loading ends, and they match
 * member textures back to slots by icon id. Join and augur clicks are passed to
 * DrawCardRoomListWindow.Instance, with a short per-item cooldown on joins.
 */
using System;
using UnityEngine;
using Games.GlobeDefine;
using Games;
using ProtobufPacket;
using Games.Table;
using System.Collections.Generic;

public class DrawCardRoomItem : MonoBehaviour
{
    public UILabel m_RoomIdLabel = null;

    public UISprite m_LeaderIcon = null;
    public UITexture m_LeaderTexture = null;
    public UISprite m_LeadHeadFrame = null;

    public GameObject m_FriendIcon = null;
    public UILabel m_PaperLabel = null;
    public UILabel m_PaperCountLabel = null;

    public UISprite[] m_MemberIcon = null;
    public UITexture[] m_MemberTexture = null;
    public UISprite[] m_MemberHeadFrame = null;

    public GameObject m_AugurBtn = null;

    public GameObject m_NormalRoom = null;
    public GameObject m_EmptyRoom = null;

    /// <summary>
    /// Last preview passed to Init; the callbacks and click handlers return early while it is null.
    /// </summary>
    private _DrawCardRoomPreview m_Preview = null;

    /// <summary>
    /// Cooldown in seconds between two accepted join clicks on this item.
    /// </summary>
    private const float FIXED_CLICK_TIME = 3f;

    /// <summary>
    /// Scratch list of paper indices that share the highest positive count, rebuilt on every Init.
    /// </summary>
    private List<int> m_RandomPaper = new List<int>();
    /// <summary>
    /// 记录点击时间
    /// </summary>
    private float _pass_time = FIXED_CLICK_TIME;

    /// <summary>
    /// A null preview is ignored and leaves the card exactly as it was.
    /// </summary>
    public void Init(_DrawCardRoomPreview preview)
    {
        if (null == preview)
        {
            return;
        }

        m_Preview = preview;

        m_NormalRoom.SetActive(true);
        m_EmptyRoom.SetActive(false);

        m_RoomIdLabel.text = preview.RoomId.ToString();

        m_FriendIcon.SetActive(GameManager.PlayerDataPool.Friends.IsExist(preview.LeaderGuid));

        m_AugurBtn.SetActive(preview.LeaderAugurId != -1);

        // Collects every index with the highest positive count, keeping ties. For PaperCount
        // [0,3,5,5] the list ends as {2,3} with nMaxValue 5.
        int nMaxValue = 0;
        m_RandomPaper.Clear();
        for(int i = 0; i < preview.PaperCount.Count; ++i)
        {
            if(preview.PaperCount[i] <= 0)
            {
                continue;
            }
            if (preview.PaperCount[i] >= nMaxValue)
            {
                if (preview.PaperCount[i] > nMaxValue)
                {
                    m_RandomPaper.Clear();
                }

                m_RandomPaper.Add(i);
                
                nMaxValue = preview.PaperCount[i];
            }
        }
        if (m_RandomPaper.Count > 0)
        {
            // One of the tied indices is chosen at random, so equal counts can show a different
            // paper on each refresh.
            int nIndex = UnityEngine.Random.Range(0, m_RandomPaper.Count);

            if(0 <= m_RandomPaper[nIndex] && m_RandomPaper[nIndex] < GlobeVar.DRAWCARD_PAPER_DICID.Length)
            {
                m_PaperLabel.text = StrDictionary.GetDicByID(GlobeVar.DRAWCARD_PAPER_DICID[m_RandomPaper[nIndex]]);
                m_PaperCountLabel.text = nMaxValue.ToString();
            }
            else
            {
                // An index outside DRAWCARD_PAPER_DICID falls back to the same text as the
                // no-paper case below, with the count left blank.
                m_PaperLabel.text = StrDictionary.GetDicByID(6014);
                m_PaperCountLabel.text = string.Empty;
            }
        }
        else
        {
            m_PaperLabel.text = StrDictionary.GetDicByID(6014);
            m_PaperCountLabel.text = string.Empty;
        }
        
        LoadTextureController.LoadTexture(preview.LeaderIcon, LoadTextureController.BucketType.Head, m_LeaderTexture, m_LeaderIcon, OnLoadLeaderTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);

        // All slots are hidden first so a card reused for a smaller room shows no members from the
        // previous room.
        for (int i = 0; i < m_MemberIcon.Length && i < m_MemberTexture.Length && i < m_MemberHeadFrame.Length; ++i)
        {
            m_MemberIcon[i].gameObject.SetActive(false);
            m_MemberTexture[i].gameObject.SetActive(false);
            m_MemberHeadFrame[i].gameObject.SetActive(false);
        }

        // The loop stops at the shortest of the preview lists and the widget arrays, so extra
        // entries on either side are skipped.
        for (int i = 0; i < preview.MemberIcon.Count && i < m_MemberIcon.Length && i < m_MemberTexture.Length && i < preview.MemberHeadFrame.Count && i < m_MemberHeadFrame.Length; ++i)
        {
            // An icon of ulong.MaxValue marks an empty slot, which stays hidden.
            if(preview.MemberIcon[i] == ulong.MaxValue)
            {
                continue;
            }
            m_MemberIcon[i].gameObject.SetActive(true);
            m_MemberTexture[i].gameObject.SetActive(true);
            LoadTextureController.LoadTexture(preview.MemberIcon[i], LoadTextureController.BucketType.Head, m_MemberTexture[i], m_MemberIcon[i], OnLoadMemberTextureFinish, LoadTextureController.LoadImageStyle.MEDIUM);

            m_MemberHeadFrame[i].gameObject.SetActive(true);
            HeadFrameHandler.UpdateHeadFrameUI(m_MemberHeadFrame[i], preview.MemberHeadFrame[i]);
        }

        HeadFrameHandler.UpdateHeadFrameUI(m_LeadHeadFrame, preview.LeaderHeadFrame);
    }

    public void InitEmpty()
    {
        m_NormalRoom.SetActive(false);
        m_EmptyRoom.SetActive(true);
    }

    /// <summary>
    /// Runs when the leader texture load ends, whether or not bSucc is true, and hides the
    /// placeholder sprite.
    /// </summary>
    void OnLoadLeaderTextureFinish(bool bSucc, string textureName)
    {
        // Unity's overloaded equality reports true here once this component has been destroyed
        // while the load was pending.
        if (this == null)
        {
            return;
        }
        if (null == m_Preview)
        {
            return;
        }

        if (m_LeaderIcon != null)
        {
            m_LeaderIcon.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// Maps the loaded texture name back to an icon id and hides the placeholder of every slot
    /// holding that id, so two members with the same icon are both updated.
    /// </summary>
    void OnLoadMemberTextureFinish(bool bSucc, string textureName)
    {
        if (null == m_Preview || null == this)
        {
            return;
        }

        ulong memberIcon = LoadTextureController.GetIconByTextureName(textureName);

        for (int i = 0; i < m_Preview.MemberIcon.Count && i < m_MemberIcon.Length && i < m_MemberTexture.Length; ++i)
        {
            if(memberIcon == m_Preview.MemberIcon[i])
            {
                m_MemberIcon[i].gameObject.SetActive(false);
            }
        }
    }

    public void OnJoinClick()
    {
        if (null == m_Preview)
        {
            return;
        }
        // _pass_time starts at FIXED_CLICK_TIME, so the first click passes; after that, Update
        // must add 3 seconds before another click is accepted.
        if (_pass_time < FIXED_CLICK_TIME)
        {
            return;
        }
        else
        {
            // The cooldown is reset before the augur check, so a click refused below still starts
            // a new 3 second wait.
            _pass_time = 0;
        }

        // Rooms with an augur leader can only be joined while GetAugurMemberRemain is above zero.
        if (m_Preview.LeaderAugurId != -1 && GameManager.PlayerDataPool.DrawCardData.GetAugurMemberRemain() <= 0)
        {
            MessageBoxController.OpenOK(7484, -1);

            return;
        }

        if (DrawCardRoomListWindow.Instance != null)
        {
            DrawCardRoomListWindow.Instance.IsNoticeAugurRoomUI(m_Preview.RoomId, m_Preview.LeaderAugurId);
        }
    }

    public void OnAugurClick()
    {
        if(null == m_Preview)
        {
            return;
        }

        if(DrawCardRoomListWindow.Instance != null)
        {
            DrawCardRoomListWindow.Instance.HandleAugurClick(m_Preview.LeaderAugurId, m_Preview.LeaderAugurCount);
        }
    }

    /// <summary>
    /// Advances the join cooldown; it only runs while the item is active.
    /// </summary>
    void Update()
    {
        _pass_time += Time.deltaTime;
    }
}
