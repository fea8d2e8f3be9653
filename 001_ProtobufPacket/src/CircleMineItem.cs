/*
 * Displays one entry of a player's circle feed. Init decodes the Base64 UTF-8 message, loads the
 * poster's head image and up to three picture thumbnails, and builds a relative age label, a
 * comma-joined list of liker names and one child row per comment, then lays out the tables over
 * the next frames. The entry object stored in m_MineJson is the item's only model: the like,
 * unlike and comment-refresh paths edit that object in place and then call Init on it again to
 * rebuild every widget. Clicks are forwarded to the CircleMineWindow singleton when it exists;
 * that window makes the network requests and calls back AddLikePlayer, DelLikePlayer or
 * UpdateCommentList.
 */
using UnityEngine;
using System.Collections;
using System;
using Games;
using Games.GlobeDefine;

public class CircleMineItem : MonoBehaviour
{
    public UITable m_TotalTable;
    public GameObject m_ItemBG;

    public UISprite m_HeadIcon;
    public UITexture m_HeadTexture;

    public UILabel m_NameLabel;
    public UILabel m_TimeLabel;

    public GameObject m_ShortContent;
    public GameObject m_AllContent;
    public UILabel m_ShortLabel;
    public UILabel m_AllLabel;
    public GameObject m_ShowAllBtn;
    public GameObject m_FoldBtn;

    public UITexture[] m_MinePic;

    public UILabel m_LikeBtnLabel;
    public UILabel m_CommentBtnLabel;

    public UITable m_LikeCommentTable;
    public GameObject m_LikeObject;
    public GameObject m_LikeBG;
    public UILabel m_LikeLabel;

    public GameObject m_CommentObject;
    public GameObject m_CommentBG;
    public UITable m_CommentTable;
    public GameObject m_CommentItem;
    public GameObject m_CommentBottom;

    /// <summary>
    /// Parsed head image id; if owerHeadImg doesn't parse as a ulong, Init stops before filling
    /// anything else.
    /// </summary>
    ulong m_HeadImg = 0;
    /// <summary>
    /// Ids of the shown pictures, packed from slot 0 in the order they parsed; 0 marks an empty
    /// slot, which ShowBigPic ignores.
    /// </summary>
    ulong[] m_MinePicId = new ulong[3];
    /// <summary>
    /// True when the short label's processed text differed from the raw message; OnFoldClick uses
    /// it to decide whether the expand button comes back.
    /// </summary>
    bool m_IsShowAllBtn = false;
    /// <summary>
    /// Assigned only at the end of a complete Init, so an early return leaves it at its previous
    /// value (null at first), and the click handlers then do nothing.
    /// </summary>
    SocialSpaceManager.CircleMineJson m_MineJson = null;

    //*************************************
    public long GetWorkId()
    {
        // Yields -1 until an Init has run to the end; CircleMineWindow matches this against a work
        // id to find which item gets a refreshed comment list.
        return m_MineJson != null ? m_MineJson.id : -1;
    }

    /// <summary>
    /// Safe to call again on the same item: the message, pictures, like label and comment rows are
    /// each reset before being refilled, so a re-Init replaces content instead of appending.
    /// </summary>
    public void Init(SocialSpaceManager.CircleMineJson mine)
    {
        if (mine == null)
            return;

        // The inspector must supply exactly three picture widgets to match pic1..pic3 and
        // m_MinePicId; any other count aborts Init.
        if (m_MinePic.Length != 3)
            return;

        if (!UInt64.TryParse(mine.owerHeadImg, out m_HeadImg))
            return;

        LoadTextureController.LoadTexture(
            m_HeadImg,
            LoadTextureController.BucketType.Head,
            m_HeadTexture,
            m_HeadIcon,
            OnLoadHeadTextureFinish,
            LoadTextureController.LoadImageStyle.MEDIUM
            );

        m_NameLabel.text = mine.owerRoleName;

        // The message is Base64 of UTF-8 bytes, the reverse of the encoding in
        // CircleMineSendWindow.SendMine; text that isn't valid Base64 makes
        // Convert.FromBase64String throw.
        byte[] dateMine = System.Convert.FromBase64String(mine.message);
        string szMine = System.Text.Encoding.UTF8.GetString(dateMine);
        if (string.IsNullOrEmpty(szMine))
        {
            m_ShortContent.SetActive(false);
            m_AllContent.SetActive(false);
            m_IsShowAllBtn = false;
        }
        else
        {
            m_ShortContent.SetActive(true);
            m_ShortLabel.text = szMine;
            // The expand button appears only when NGUI's processed text differs from the raw text,
            // for example when the label has cut the message down to fit.
            m_IsShowAllBtn = (m_ShortLabel.processedText != m_ShortLabel.text);
            m_ShowAllBtn.SetActive(m_IsShowAllBtn);

            // The full text is written to the hidden label now, so expand and fold only switch
            // which label is visible.
            m_AllContent.SetActive(false);
            m_AllLabel.text = szMine;
            m_FoldBtn.SetActive(false);
        }

        //粗劣实现，为了快点完成，下同
        for (int i = 0; i < m_MinePicId.Length; ++i)
        {
            // Stale ids are cleared so a re-Init with fewer pictures can't leave an old id behind
            // for ShowBigPic.
            m_MinePicId[i] = 0;
        }
        for (int i = 0; i < m_MinePic.Length; ++i)
        {
            m_MinePic[i].gameObject.SetActive(false);
        }
        ulong ulTemp = 0;
        string[] szUpPics = { mine.pic1, mine.pic2, mine.pic3 };
        // i walks pic1..pic3 and j is the next free widget; a string that doesn't parse is skipped
        // without using up a widget. Example: pic1 empty and pic2 "55" puts 55 in slot 0, so
        // tapping the first picture opens 55.
        for (int i = 0, j = 0; i < szUpPics.Length && j < m_MinePic.Length && j < m_MinePicId.Length; ++i)
        {
            if (UInt64.TryParse(szUpPics[i], out ulTemp))
            {
                m_MinePic[j].gameObject.SetActive(true);
                m_MinePicId[j] = ulTemp;
                LoadTextureController.LoadTexture(
                    ulTemp,
                    LoadTextureController.BucketType.Space,
                    m_MinePic[j],
                    null,
                    null,
                    LoadTextureController.LoadImageStyle.LITTLE
                    );
                ++j;
            }
        }

        // Without both lists, the age, counts, likes and comments are left as they were, and
        // m_MineJson is not stored.
        if (mine.worksLikeDetailVos == null || mine.worksCommentDetailVos == null)
            return;

        // createTime is divided by 1000 before GetAnsiDateTime converts it, then compared with
        // server time.
        DateTime createTime = Games.Utils.GetAnsiDateTime(mine.createTime / 1000);
        TimeSpan deltaTime = Games.Utils.GetServerDateTime() - createTime;
        // The label uses the largest nonzero unit, with each TimeSpan part truncated: 1 day 5
        // hours shows days with 1, 3 hours 40 minutes shows hours with 3, and under a minute shows
        // seconds.
        if (deltaTime.Days > 0)
        {
            m_TimeLabel.text = StrDictionary.GetDicByID(7866, deltaTime.Days);
        }
        else if (deltaTime.Hours > 0)
        {
            m_TimeLabel.text = StrDictionary.GetDicByID(7867, deltaTime.Hours);
        }
        else if (deltaTime.Minutes > 0)
        {
            m_TimeLabel.text = StrDictionary.GetDicByID(7868, deltaTime.Minutes);
        }
        else
        {
            m_TimeLabel.text = StrDictionary.GetDicByID(7869, deltaTime.Seconds);
        }
        // The counts use Count directly, so null entries in the lists are included in them.
        m_LikeBtnLabel.text = mine.worksLikeDetailVos.Count.ToString();
        m_CommentBtnLabel.text = mine.worksCommentDetailVos.Count.ToString();

        if (mine.worksLikeDetailVos.Count <= 0)
        {
            m_LikeObject.SetActive(false);
        }
        else
        {
            m_LikeObject.SetActive(true);

            string szAllLike = string.Empty;
            // Null likers are skipped and names are comma-joined with no spaces, e.g. A, null, B
            // gives "A,B".
            for (int i = 0; i < mine.worksLikeDetailVos.Count; ++i)
            {
                if (mine.worksLikeDetailVos[i] == null)
                    continue;

                if (!string.IsNullOrEmpty(szAllLike))
                    szAllLike += ",";
                szAllLike += mine.worksLikeDetailVos[i].roleName;
            }
            // The joined names are prefixed with one full-width space.
            m_LikeLabel.text = "　" + szAllLike;

            // Switching the background off and back on makes its components run their disable and
            // enable logic again after the label text has changed.
            m_LikeBG.SetActive(false);
            m_LikeBG.SetActive(true);
        }

        if (mine.worksCommentDetailVos.Count <= 0)
        {
            m_CommentObject.SetActive(false);
        }
        else
        {
            m_CommentObject.SetActive(true);

            Transform tableParent = m_CommentTable.transform;
            // The bottom piece is moved out of the table while CleanGrid clears the old rows, then
            // put back, so it survives the cleanup.
            m_CommentBottom.transform.parent = tableParent.parent;
            Games.Utils.CleanGrid(m_CommentTable.gameObject);
            m_CommentBottom.transform.parent = tableParent;
            for (int i = 0; i < mine.worksCommentDetailVos.Count; ++i)
            {
                // Children are named by a countdown from Count to 1, e.g. three comments create
                // rows named "3", "2" and "1".
                GameObject objAllComment = AssetManager.InstantiateObjToParent(m_CommentItem, tableParent, (mine.worksCommentDetailVos.Count - i).ToString());
                if (objAllComment == null)
                    continue;

                CircleCommentItem comment = objAllComment.GetComponent<CircleCommentItem>();
                if (comment == null)
                    continue;

                comment.Init(mine.worksCommentDetailVos[i]);
            }

            m_CommentTable.Reposition();

            m_CommentBG.SetActive(false);
            m_CommentBG.SetActive(true);
        }

        m_MineJson = mine;

        // Layout is finished over the next frames by RepositionTable rather than immediately.
        StartCoroutine(RepositionTable());
    }

    /// <summary>
    /// Waits one frame before laying out the like and comment table, and one more before the item's
    /// outer table, so the inner height is settled before the outer layout reads it; the background
    /// toggle then refreshes its enable logic.
    /// </summary>
    IEnumerator RepositionTable()
    {
        yield return null;
        m_LikeCommentTable.Reposition();
        yield return null;
        m_TotalTable.Reposition();
        m_ItemBG.SetActive(false);
        m_ItemBG.SetActive(true);
    }

    //head图片加载成功后，重新设置当前头像
    void OnLoadHeadTextureFinish(bool bSucc, string textureName)
    {
        // Unity's overloaded == makes this true once the item is destroyed, which matters because
        // the load callback can arrive after that.
        if (this == null || m_HeadTexture == null)
            return;

        // The sprite icon is the fallback: it stays visible only when the texture failed to load.
        m_HeadIcon.gameObject.SetActive(!bSucc);
    }

    //********************************
    //曾经有人问，为什么要提前处理展开和折叠时的内容，而非Item添加显示完整内容时重新init
    //原因是：如果这样的话，会平白无故添加一个ScrollView的滚动速度
    public void OnShowAllClick()
    {
        m_ShortContent.SetActive(false);
        m_ShowAllBtn.SetActive(false);

        m_AllContent.SetActive(true);
        m_FoldBtn.SetActive(true);

        // The item's height has changed, so the window marks the list table for repositioning.
        if (CircleMineWindow.Instance != null)
            CircleMineWindow.Instance.HandleShowAllFoldClick();
    }

    public void OnFoldClick()
    {
        m_ShortContent.SetActive(true);
        // The expand button comes back only if the text was clipped in the first place.
        m_ShowAllBtn.SetActive(m_IsShowAllBtn);

        m_AllContent.SetActive(false);
        m_FoldBtn.SetActive(false);

        if (CircleMineWindow.Instance != null)
            CircleMineWindow.Instance.HandleShowAllFoldClick();
    }

    //***************************************
    public void OnLikeClick()
    {
        if (m_MineJson == null)
            return;
        if (LoginData.user == null)
            return;

        // m_MineJson is set only after Init confirmed worksLikeDetailVos is non-null, so the loop
        // can read Count. Like entries whose roleId doesn't parse are skipped, and any entry
        // matching the logged-in guid sets bHaveLike.
        bool bHaveLike = false;
        for (int i = 0; i < m_MineJson.worksLikeDetailVos.Count; ++i)
        {
            if (m_MineJson.worksLikeDetailVos[i] == null)
                continue;

            ulong ulId = 0;
            if (!UInt64.TryParse(m_MineJson.worksLikeDetailVos[i].roleId, out ulId))
                continue;

            if (ulId == LoginData.user.guid)
            {
                bHaveLike = true;
            }
        }

        // The window sends the opposite of bHaveLike, i.e. a like when the user hasn't liked yet.
        if (CircleMineWindow.Instance != null)
            CircleMineWindow.Instance.HandleItemLikeClick(this, m_MineJson.id, bHaveLike);
    }

    public void AddLikePlayer(string szPlayerName)
    {
        if (m_MineJson == null || LoginData.user == null)
            return;

        // The like is added locally, using the user's guid and the given name, so Init can redraw
        // the count and names without fetching the list again.
        SocialSpaceManager.CircleMineLikeJson like = new SocialSpaceManager.CircleMineLikeJson();
        like.roleId = LoginData.user.guid.ToString();
        like.roleName = szPlayerName;
        m_MineJson.worksLikeDetailVos.Add(like);

        Init(m_MineJson);
    }

    public void DelLikePlayer(string szPlayerName)
    {
        if (m_MineJson == null)
            return;

        // Only the first entry whose roleName equals the given name is removed; matching is by
        // name, not by role id.
        for (int i = 0; i < m_MineJson.worksLikeDetailVos.Count; ++i)
        {
            if (m_MineJson.worksLikeDetailVos[i] != null && m_MineJson.worksLikeDetailVos[i].roleName == szPlayerName)
            {
                m_MineJson.worksLikeDetailVos.RemoveAt(i);
                break;
            }
        }

        Init(m_MineJson);
    }

    //********************************
    public void OnCommentClick()
    {
        if (m_MineJson == null)
            return;

        if (CircleMineWindow.Instance != null)
            CircleMineWindow.Instance.HandleItemCommentClick(m_MineJson.id);
        
    }

    public void UpdateCommentList(System.Collections.Generic.List<SocialSpaceManager.CircleMineCommentJson> commentList)
    {
        if (m_MineJson == null || m_MineJson.worksCommentDetailVos == null || commentList == null)
            return;
        // The list held by m_MineJson is replaced in place with the server's version, and then
        // Init rebuilds the comment rows.
        m_MineJson.worksCommentDetailVos.Clear();
        m_MineJson.worksCommentDetailVos.AddRange(commentList);
        Init(m_MineJson);
    }

    //*********************************
    public void OnPicClick_1()
    {
        ShowBigPic(0);
    }

    public void OnPicClick_2()
    {
        ShowBigPic(1);
    }

    public void OnPicClick_3()
    {
        ShowBigPic(2);
    }

    void ShowBigPic(int index)
    {
        if (m_MineJson == null)
            return;
        // Valid indices are 0 to 2, and slot 0 holds the first picture that parsed, not
        // necessarily pic1.
        if (index < 0 || index >= m_MinePicId.Length)
            return;
        if (m_MinePicId[index] == 0)
            return;

        ulong ulId = 0;
        // The viewer opens only if the owner's role id parses as a ulong.
        if (UInt64.TryParse(m_MineJson.owerRoleId, out ulId))
        {
            ViewPicController.Show(m_MinePicId[index], ulId, m_MineJson.owerRoleName, LoadTextureController.BucketType.Space);
        }
    }
}
