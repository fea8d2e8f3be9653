/*
 * Drives a ranking panel. A rank-type index picks a handler from a delegate table; the handler
 * records the current type, resets the headers through InitTitle and sends a request packet. Reply
 * handlers named UpdateInfo_* are called from outside with the server's answer. They ignore
 * replies that no longer match the current type or, for copy-scene ranks, the pending rank id.
 * They copy the rows into a per-type list and give the row count and a matching fill callback to
 * the list wrapper, which calls back with each row object and its index. The player's own position
 * is either searched for in the rows or read from the packet, then written to the self-rank label.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using ProtobufPacket;
using Games;
using Games.GlobeDefine;
using Games.LogicObj;
using Games.Table;

public class RankController : MonoBehaviour
{
    /// <summary>
    /// m_ValidNode and m_EmptyNode are switched as a pair. A reply with rows shows the valid node
    /// and hides the empty one, while InitTitle and empty replies do the reverse.
    /// </summary>
    public GameObject m_ValidNode;
    public GameObject m_EmptyNode;
    /// <summary>
    /// Column header for the player name. InitTitle shows it, renames it or hides it from the show
    /// template, and hides it whenever the team header is shown.
    /// </summary>
    public UILabel m_TitlePlayerName;
    public GameObject m_TitleTeamName;
    public GameObject m_TitleCard;
    public UILabel m_Title1;
    public UILabel m_Title2;
    public UILabel m_Title3;
    /// <summary>
    /// Label for the viewer's own rank, or for a guild rank on the guild types. Every accepted
    /// reply rewrites it from a dictionary key.
    /// </summary>
    public UILabel m_SelfRank;
    public UIScrollView m_RankScrollView;
    /// <summary>
    /// Reset to a count of zero with a null callback on enable and after every accepted click, so
    /// old rows disappear while a request is pending. Accepted replies then set it again with their
    /// row count and their own fill method.
    /// </summary>
    public ListWrapController m_RankListWrap;
    public RankUniteEntryController m_RankEntry;
    public GameObject m_SelfDetail;

    /// <summary>
    /// Type whose request was sent last, or INVALID before any click. Most reply handlers compare
    /// against it and drop replies meant for another type.
    /// </summary>
    private RANK_TYPE m_CurRankType = RANK_TYPE.INVALID;
    /// <summary>
    /// Per-type row caches copied from reply packets. Each fill callback indexes into its own list
    /// and checks the bounds, so a list must stay as it was when InitList was given its count.
    /// </summary>
    private List<_ArenaRankItem> m_ArenaRankList = new List<_ArenaRankItem>();
    private List<_SpotDiffRankItem> m_SpotDiffRankList = new List<_SpotDiffRankItem>();
    private List<_CSRankItem> m_CSRankList = new List<_CSRankItem>();
    private List<_INTIMACY_RANK> m_IntimacyList = new List<_INTIMACY_RANK>();
    /// <summary>
    /// The guild, guild-core and luck-emperor lists are refilled by their reply handlers before the
    /// current-type check, so they can hold fresh rows while another type is on screen.
    /// </summary>
    private List<_GuildBrief> m_GuildRankList = new List<_GuildBrief>();
    private List<_GuildBrief> m_GuildCoreRankList = new List<_GuildBrief>();
    private List<_LuckEmperorRankItem> m_LuckEmperorRankList = new List<_LuckEmperorRankItem>();
    private List<_FairRankItem> m_FairRankList = new List<_FairRankItem>();
    private List<_MasterRankItem> m_MasterRankList = new List<_MasterRankItem>();

    /// <summary>
    /// Rank id of the outstanding copy-scene request, or -1 for none. The tower, awaken and
    /// soul-star handlers set it just before sending. UpdateInfo_CS accepts only a reply whose
    /// RankId matches and then resets it to -1, so a repeated reply is ignored.
    /// </summary>
    private int m_nCSRankID = -1;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so Instance returns null while no panel exists.
    /// </summary>
    private static RankController m_Instance = null;

    public delegate void HandleTypeButtonClick();
    /// <summary>
    /// Indexed by RANK_TYPE cast to int and sized RANK_NUM. OnEnable fills it and OnDisable nulls
    /// every slot, so clicks on a disabled panel do nothing; a slot that is never assigned stays
    /// null and is skipped.
    /// </summary>
    private HandleTypeButtonClick[]  m_delTypeButtonClick = new HandleTypeButtonClick[(int)RANK_TYPE.RANK_NUM];
    public RANK_TYPE CurRankType
    {
        get { return m_CurRankType; }
    }

    /// <summary>
    /// Gives reply-dispatch code the live panel. Callers get null before Awake and after OnDestroy.
    /// </summary>
    public static RankController Instance()
    {
        return m_Instance;
    }

    /// <summary>
    /// Starts with no current type and no pending copy-scene rank, so replies that come in before a
    /// click are dropped.
    /// </summary>
    void Awake()
    {
        m_CurRankType = RANK_TYPE.INVALID;
        m_nCSRankID = -1;
        m_Instance = this;
    }

    /// <summary>
    /// Clears the same state as Awake and removes the static pointer, so later replies cannot reach
    /// a destroyed object.
    /// </summary>
    void OnDestroy()
    {
        m_CurRankType = RANK_TYPE.INVALID;
        m_nCSRankID = -1;
        m_Instance = null;
    }

    /// <summary>
    /// Handlers are assigned on every enable because OnDisable clears the whole table.
    /// </summary>
    void OnEnable()
    {
        // Sets the main-camera state for the rank UI; OnDisable sends false with the same key.
        UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.RANK, true);

        m_delTypeButtonClick[(int)RANK_TYPE.ARENA            ] = OnClickRankButton_Arena;
        m_delTypeButtonClick[(int)RANK_TYPE.SPOTDIFF         ] = OnClickRankButton_SpotDiff;
        m_delTypeButtonClick[(int)RANK_TYPE.TOWER_NOR        ] = OnClickRankButton_TowerNor;
        m_delTypeButtonClick[(int)RANK_TYPE.TOWER_HARD       ] = OnClickRankButton_TowerHard;
        m_delTypeButtonClick[(int)RANK_TYPE.INTIMACY         ] = OnClickRankButton_Intimacy;
        m_delTypeButtonClick[(int)RANK_TYPE.POPULARITY       ] = OnClickRankButton_Popularity;
        m_delTypeButtonClick[(int)RANK_TYPE.CHARM            ] = OnClickRankButton_Charm;
        m_delTypeButtonClick[(int)RANK_TYPE.MONSTERFISH      ] = OnClickRankButton_MonterFish;
        m_delTypeButtonClick[(int)RANK_TYPE.SOULSTAR_TAN     ] = OnClickRankButton_SoulStarTan;
        m_delTypeButtonClick[(int)RANK_TYPE.SOULSTAR_PO      ] = OnClickRankButton_SoulStarPo;
        m_delTypeButtonClick[(int)RANK_TYPE.AWAKENREN        ] = OnClickRankButton_AwakenRen;
        m_delTypeButtonClick[(int)RANK_TYPE.AWAKENYAO        ] = OnClickRankButton_AwakenYao;
        m_delTypeButtonClick[(int)RANK_TYPE.AWAKENHENG       ] = OnClickRankButton_AwakenHeng;
        m_delTypeButtonClick[(int)RANK_TYPE.AWAKENTONG       ] = OnClickRankButton_AwakenTong;
        m_delTypeButtonClick[(int)RANK_TYPE.GUILDGOLD        ] = OnClickRankButton_GuildGold;
        m_delTypeButtonClick[(int)RANK_TYPE.LUCKEMPEROR      ] = OnClickRankButton_LuckEmperor;
        m_delTypeButtonClick[(int)RANK_TYPE.SOULADV_TAIBAI   ] = OnClickRankButton_SoulStarAdv_TaiBai;
        m_delTypeButtonClick[(int)RANK_TYPE.SOULADV_SUIXING  ] = OnClickRankButton_SoulStarAdv_SuiXing;
        m_delTypeButtonClick[(int)RANK_TYPE.SOULADV_CHENXING ] = OnClickRankButton_SoulStarAdv_ChenXing;
        m_delTypeButtonClick[(int)RANK_TYPE.SOULADV_YINGHUO  ] = OnClickRankButton_SoulStarAdv_YingHuo;
        m_delTypeButtonClick[(int)RANK_TYPE.SOULADV_ZHENXING ] = OnClickRankButton_SoulStarAdv_ZhenXing;
        m_delTypeButtonClick[(int)RANK_TYPE.FAIR             ] = OnClickRankButton_Fair;
        m_delTypeButtonClick[(int)RANK_TYPE.GUILDCORE        ] = OnClickRankButton_GuildCore;
        m_delTypeButtonClick[(int)RANK_TYPE.MASTER           ] = OnClickRankButton_Master;

        // Opens with an empty list until a type button is clicked.
        m_RankListWrap.InitList(0, null, true);
    }
    /// <summary>
    /// Undoes OnEnable: it nulls every handler slot, empties six of the row caches and releases the
    /// camera state.
    /// </summary>
    void OnDisable()
    {
        for (int i = 0; i < m_delTypeButtonClick.Length; i++)
        {
            m_delTypeButtonClick[i] = null;
        }

        m_ArenaRankList.Clear();
        m_SpotDiffRankList.Clear();
        m_CSRankList.Clear();
        m_IntimacyList.Clear();
        m_FairRankList.Clear();
        m_MasterRankList.Clear();

        UIManager.SetMainCameraStatesOnUIChange(MAINCAMERA_HIDE_UI.RANK, false);
    }

    public void OnClose()
    {
        // Closes through UIManager rather than disabling this object directly; the second argument
        // is passed as false.
        UIManager.CloseUI(UIInfo.RankRoot, false);
    }

    /// <summary>
    /// Puts the panel into its empty state (empty node on, valid node and self detail off) and then
    /// sets the column headers from GlobeVar.m_RankShowTemplate at the current type's index. The
    /// range check stops INVALID or out-of-range types from indexing that array; such types keep
    /// only the empty state. A null template also leaves the headers as they were.
    /// </summary>
    void InitTitle()
    {
        m_EmptyNode.SetActive(true);
        m_ValidNode.SetActive(false);
        m_SelfDetail.SetActive(false);

        if (m_CurRankType <= RANK_TYPE.INVALID || m_CurRankType >= RANK_TYPE.RANK_NUM)
        {
            return;
        }
        RankItemShowTemplate showTemplate = GlobeVar.m_RankShowTemplate[(int)m_CurRankType];
        if (showTemplate != null)
        {
            // Single-player types show the player header and hide the team header; other types do
            // the opposite.
            if (showTemplate.m_bShowSinglePlayer)
            {
                m_TitlePlayerName.gameObject.SetActive(true);
                m_TitleTeamName.SetActive(false);
                // An empty player-title key hides the player header instead of looking up blank
                // text.
                if (showTemplate.m_szPlayerTitle.Length > 0)
                {
                    m_TitlePlayerName.text = StrDictionary.GetClientDictionaryString(showTemplate.m_szPlayerTitle);
                }
                else
                {
                    m_TitlePlayerName.gameObject.SetActive(false);
                }
                   
            }            
            else
            {
                m_TitlePlayerName.gameObject.SetActive(false);
                m_TitleTeamName.SetActive(true);
                
            }
            // The card header and the three value columns each follow their own template flag.
            // Text is looked up only for columns that are shown.
            m_TitleCard.SetActive(showTemplate.m_bShowCards);

            m_Title1.gameObject.SetActive(showTemplate.m_bL1Show);
            if (showTemplate.m_bL1Show)
            {
                m_Title1.text = StrDictionary.GetClientDictionaryString(showTemplate.m_szL1Title);
            }

            m_Title2.gameObject.SetActive(showTemplate.m_bL2Show);
            if (showTemplate.m_bL2Show)
            {
                m_Title2.text = StrDictionary.GetClientDictionaryString(showTemplate.m_szL2Title);
            }

            m_Title3.gameObject.SetActive(showTemplate.m_bL3Show);
            if (showTemplate.m_bL3Show)
            {
                m_Title3.text = StrDictionary.GetClientDictionaryString(showTemplate.m_szL3Title);
            }
        }
    }

    /// <summary>
    /// Entry point for the type buttons, taking the RANK_TYPE value as an int. Out-of-range values
    /// and unassigned slots do nothing. For example, (int)RANK_TYPE.ARENA runs
    /// OnClickRankButton_Arena, then a 2-second RANK_LIST cooldown is set and the list is emptied.
    /// </summary>
    public void OnClickRankButton(int nRankType)
    {
        if (nRankType <= (int)RANK_TYPE.INVALID || nRankType >= (int)RANK_TYPE.RANK_NUM)
        {
            return;
        }

        if (m_delTypeButtonClick[nRankType] != null)
        {
            // Cleared before the handler runs. If a copy-scene handler returns early on a missing
            // table row, no id is left pending, and a late reply to an earlier request is rejected
            // by UpdateInfo_CS.
            m_nCSRankID = -1;
            m_delTypeButtonClick[nRankType]();

            GameManager.CDManager.SetCoolDown(COOLDOWN_TYPE.RANK_LIST, 2f);
            // Runs after the handler has sent its request, removing the previous type's rows until
            // a reply sets the list again.
            m_RankListWrap.InitList(0, null, true);
        }
    }

    /// <summary>
    /// Arena request. The request packet carries no parameters, and the reply goes to
    /// UpdateInfo_Arena.
    /// </summary>
    void OnClickRankButton_Arena()
    {
        m_CurRankType = RANK_TYPE.ARENA;
        InitTitle();

        CG_ARENA_RANK_PAK packet = new CG_ARENA_RANK_PAK();
        packet.SendPacket();
    }
    /// <summary>
    /// Accepts a reply only while ARENA is current and a user with a guid other than ulong.MaxValue
    /// is logged in. The first non-null row whose PlayerGuid matches that guid gives the self
    /// index, shown one-based with #{7511}; for example, a match at index 4 is shown as 5. No
    /// match, or an empty reply, uses #{5511}.
    /// </summary>
    public void UpdateInfo_Arena(GC_ARENA_RANK packet)
    {
        if (m_CurRankType != RANK_TYPE.ARENA || packet == null)
        {
            return;
        }

        if (LoginData.user == null || LoginData.user.guid == ulong.MaxValue)
        {
            return;
        }

        int arenaPlayerIndex = -1;
        // An empty reply does not touch m_ArenaRankList or the wrapper. The click has already set
        // the wrapper to zero rows, and InitTitle has hidden the self detail.
        if (packet.ArenaRank.Count <= 0)
        {
            m_EmptyNode.SetActive(true);
            m_ValidNode.SetActive(false);
        }
        else
        {
            m_EmptyNode.SetActive(false);
            m_ValidNode.SetActive(true);
            m_SelfDetail.SetActive(true);

            m_ArenaRankList.Clear();
            m_ArenaRankList.AddRange(packet.ArenaRank);

            for (int i = 0; i < m_ArenaRankList.Count; ++i)
            {
                if (m_ArenaRankList[i] == null)
                {
                    continue;
                }
                else if (m_ArenaRankList[i].PlayerGuid == LoginData.user.guid)
                {
                    arenaPlayerIndex = i;
                    break;
                }
            }

            m_RankListWrap.InitList(m_ArenaRankList.Count, OnUpdateArenaRankListItem, true);
        }

        if (arenaPlayerIndex != -1)
        {
            m_SelfRank.text = StrDictionary.GetClientDictionaryString("#{7511}", arenaPlayerIndex + 1);
        }
        else
        {
            m_SelfRank.text = StrDictionary.GetClientDictionaryString("#{5511}");
        }
    }
    /// <summary>
    /// Fill callback given to InitList. It skips a null object, an index outside the cached list
    /// and an object without a RankListItem, then passes the row with its one-based rank (index 0
    /// is rank 1).
    /// </summary>
    void OnUpdateArenaRankListItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= m_ArenaRankList.Count)
        {
            return;
        }

        RankListItem rankItem = item.GetComponent<RankListItem>();
        if (rankItem == null)
        {
            return;
        }

        rankItem.Init(m_ArenaRankList[index], index + 1);
    }
    
    /// <summary>
    /// Spot-difference request, with a parameterless packet; the reply goes to UpdateInfo_SpotDiff.
    /// </summary>
    void OnClickRankButton_SpotDiff()
    {
        m_CurRankType = RANK_TYPE.SPOTDIFF;
        InitTitle();

        CG_SPOTDIFF_RANK_PAK packet = new CG_SPOTDIFF_RANK_PAK();
        packet.SendPacket();
    }
    /// <summary>
    /// Same checks as the arena reply. The self position comes from packet.PlayerPos, where -1
    /// means not ranked, and is passed to #{7511} without adding one.
    /// </summary>
    public void UpdateInfo_SpotDiff(GC_SPOTDIFF_RANK packet)
    {
        if (m_CurRankType != RANK_TYPE.SPOTDIFF || packet == null)
        {
            return;
        }

        if (LoginData.user == null || LoginData.user.guid == ulong.MaxValue)
        {
            return;
        }

        if (packet.RankList.Count <= 0)
        {
            m_EmptyNode.SetActive(true);
            m_ValidNode.SetActive(false);
        }
        else
        {
            m_EmptyNode.SetActive(false);
            m_ValidNode.SetActive(true);
            m_SelfDetail.SetActive(true);

            m_SpotDiffRankList.Clear();
            m_SpotDiffRankList.AddRange(packet.RankList);

            m_RankListWrap.InitList(m_SpotDiffRankList.Count, OnUpdateDiffSpotRankItem,true);
        }

        if (packet.PlayerPos != -1)
        {
            m_SelfRank.text = StrDictionary.GetClientDictionaryString("#{7511}", packet.PlayerPos);
        }
        else
        {
            m_SelfRank.text = StrDictionary.GetClientDictionaryString("#{5511}");
        }
    }
    /// <summary>
    /// Same guards as the other fill callbacks. It passes the list index itself as the second
    /// argument to Init.
    /// </summary>
    void OnUpdateDiffSpotRankItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= m_SpotDiffRankList.Count)
        {
            return;
        }

        RankListItem rankItem = item.GetComponent<RankListItem>();
        if (rankItem == null)
        {
            return;
        }

        rankItem.Init(m_SpotDiffRankList[index], index);
    }

    /// <summary>
    /// Finds the normal tower rank id through tables. The current issue for the server date, taken
    /// modulo 100, selects the tower row (issue 1203 gives row 3). That row's first sub-scene id
    /// gives a sub row, whose copy scene at index 0 gives the Tab_CopyScene whose RankId is
    /// requested and stored in m_nCSRankID. A null at any step returns after InitTitle, so nothing
    /// is sent and no id is pending.
    /// </summary>
    void OnClickRankButton_TowerNor()
    {
        m_CurRankType = RANK_TYPE.TOWER_NOR;
        InitTitle();

        DateTime dateNow = Utils.GetServerDateTime();

        int nNum = TowerDataLogic.GetCurIssue(dateNow);

        Tab_TowerCopyScene towerCopyScene = TableManager.GetTowerCopySceneByID(nNum % 100, 0);

        if (null == towerCopyScene)
            return;

        Tab_TowerCopySceneSub towerCopySceneSub = TableManager.GetTowerCopySceneSubByID(towerCopyScene.GetTowerCopySceneIdbyIndex(0), 0);

        if (null == towerCopySceneSub)
            return;

        int nCopyScene = towerCopySceneSub.GetCopyScenebyIndex(0);

        Tab_CopyScene copySceneNor = TableManager.GetCopySceneByID(nCopyScene, 0);

        if (null == copySceneNor)
            return;

        CG_CSRANK_REQ_PAK req = new CG_CSRANK_REQ_PAK();
        req.data.RankId = copySceneNor.RankId;

        m_nCSRankID = copySceneNor.RankId;

        req.SendPacket();
    }

    /// <summary>
    /// Same table path as the normal tower, except that the copy scene is taken from index 1 of the
    /// sub row, which gives a separate RankId.
    /// </summary>
    public void OnClickRankButton_TowerHard()
    {
        m_CurRankType = RANK_TYPE.TOWER_HARD;
        InitTitle();

        DateTime dateNow = Utils.GetServerDateTime();
  
        int nNum = TowerDataLogic.GetCurIssue(dateNow);

        Tab_TowerCopyScene towerCopyScene = TableManager.GetTowerCopySceneByID(nNum % 100, 0);

        if (null == towerCopyScene)
            return;

        Tab_TowerCopySceneSub towerCopySceneSub = TableManager.GetTowerCopySceneSubByID(towerCopyScene.GetTowerCopySceneIdbyIndex(0), 0);

        if (null == towerCopySceneSub)
            return;

        int nCopyScene = towerCopySceneSub.GetCopyScenebyIndex(1);

        Tab_CopyScene copySceneNor = TableManager.GetCopySceneByID(nCopyScene, 0);

        if (null == copySceneNor)
            return;

        CG_CSRANK_REQ_PAK req = new CG_CSRANK_REQ_PAK();
        req.data.RankId = copySceneNor.RankId;
        m_nCSRankID = copySceneNor.RankId;

        req.SendPacket();
    }
    /// <summary>
    /// The four awaken handlers share one pattern. A fixed row of the awaken material copy-scene
    /// table (2 here; 1, 3 and 4 in the next three) gives its first copy scene, whose RankId is
    /// requested and stored as pending. A missing row sends nothing.
    /// </summary>
    void OnClickRankButton_AwakenRen()
    {
        m_CurRankType = RANK_TYPE.AWAKENREN;
        InitTitle();

        Tab_AwakenMatCopyScene matRen = TableManager.GetAwakenMatCopySceneByID(2, 0);
        if (null == matRen)
            return;

        int nCopyScene = matRen.GetCopyScenebyIndex(0);
        Tab_CopyScene copySceneNor = TableManager.GetCopySceneByID(nCopyScene, 0);

        if (null == copySceneNor)
            return;

        CG_CSRANK_REQ_PAK req = new CG_CSRANK_REQ_PAK();
        req.data.RankId = copySceneNor.RankId;
        m_nCSRankID = copySceneNor.RankId;

        req.SendPacket();
    }

    /// <summary>
    /// Awaken row 1, otherwise the same as the previous handler.
    /// </summary>
    void OnClickRankButton_AwakenYao()
    {
        m_CurRankType = RANK_TYPE.AWAKENYAO;
        InitTitle();

        Tab_AwakenMatCopyScene matYao = TableManager.GetAwakenMatCopySceneByID(1, 0);
        if (null == matYao)
            return;

        int nCopyScene = matYao.GetCopyScenebyIndex(0);
        Tab_CopyScene copySceneNor = TableManager.GetCopySceneByID(nCopyScene, 0);

        if (null == copySceneNor)
            return;

        CG_CSRANK_REQ_PAK req = new CG_CSRANK_REQ_PAK();
        req.data.RankId = copySceneNor.RankId;
        m_nCSRankID = copySceneNor.RankId;

        req.SendPacket();
    }

    /// <summary>
    /// Awaken row 3, same pattern.
    /// </summary>
    void OnClickRankButton_AwakenHeng()
    {
        m_CurRankType = RANK_TYPE.AWAKENHENG;
        InitTitle();

        Tab_AwakenMatCopyScene matHeng = TableManager.GetAwakenMatCopySceneByID(3, 0);
        if (null == matHeng)
            return;

        int nCopyScene = matHeng.GetCopyScenebyIndex(0);
        Tab_CopyScene copySceneNor = TableManager.GetCopySceneByID(nCopyScene, 0);

        if (null == copySceneNor)
            return;

        CG_CSRANK_REQ_PAK req = new CG_CSRANK_REQ_PAK();
        req.data.RankId = copySceneNor.RankId;
        m_nCSRankID = copySceneNor.RankId;

        req.SendPacket();
    }

    /// <summary>
    /// Awaken row 4, same pattern.
    /// </summary>
    void OnClickRankButton_AwakenTong()
    {
        m_CurRankType = RANK_TYPE.AWAKENTONG;
        InitTitle();

        Tab_AwakenMatCopyScene matTong = TableManager.GetAwakenMatCopySceneByID(4, 0);
        if (null == matTong)
            return;

        int nCopyScene = matTong.GetCopyScenebyIndex(0);
        Tab_CopyScene copySceneNor = TableManager.GetCopySceneByID(nCopyScene, 0);

        if (null == copySceneNor)
            return;

        CG_CSRANK_REQ_PAK req = new CG_CSRANK_REQ_PAK();
        req.data.RankId = copySceneNor.RankId;
        m_nCSRankID = copySceneNor.RankId;

        req.SendPacket();
    }

    /// <summary>
    /// Soul-star row 0 of its copy-scene table, first copy scene; it follows the awaken pattern and
    /// its reply also goes to UpdateInfo_CS.
    /// </summary>
    void OnClickRankButton_SoulStarTan()
    {
        m_CurRankType = RANK_TYPE.SOULSTAR_TAN;
        InitTitle();

        Tab_SoulStarCopyScene soulStarTan = TableManager.GetSoulStarCopySceneByID(0, 0);
        if (null == soulStarTan)
            return;

        int nCopyScene = soulStarTan.GetCopyScenebyIndex(0);
        Tab_CopyScene copySceneNor = TableManager.GetCopySceneByID(nCopyScene, 0);

        if (null == copySceneNor)
            return;

        CG_CSRANK_REQ_PAK req = new CG_CSRANK_REQ_PAK();
        req.data.RankId = copySceneNor.RankId;
        m_nCSRankID = copySceneNor.RankId;

        req.SendPacket();
    }

    /// <summary>
    /// Soul-star row 1, same pattern as the previous handler.
    /// </summary>
    void OnClickRankButton_SoulStarPo()
    {
        m_CurRankType = RANK_TYPE.SOULSTAR_PO;
        InitTitle();

        Tab_SoulStarCopyScene soulStarPo = TableManager.GetSoulStarCopySceneByID(1, 0);
        if (null == soulStarPo)
            return;

        int nCopyScene = soulStarPo.GetCopyScenebyIndex(0);
        Tab_CopyScene copySceneNor = TableManager.GetCopySceneByID(nCopyScene, 0);

        if (null == copySceneNor)
            return;

        CG_CSRANK_REQ_PAK req = new CG_CSRANK_REQ_PAK();
        req.data.RankId = copySceneNor.RankId;
        m_nCSRankID = copySceneNor.RankId;

        req.SendPacket();
    }

        /// <summary>
        /// The advanced soul-star handlers get the copy scene id from the player's copy-scene data
        /// instead of a fixed table row, with first arguments 3 to 7 across the five handlers. Only
        /// the copy-scene lookup is null-checked before sending.
        /// </summary>
        void OnClickRankButton_SoulStarAdv_TaiBai()
    {
        m_CurRankType = RANK_TYPE.SOULADV_TAIBAI;
        InitTitle();

        int copyScene = GameManager.PlayerDataPool.m_CopySceneData.GetCopySceneId(3, 0);
        Tab_CopyScene copySceneNor = TableManager.GetCopySceneByID(copyScene, 0);

        if (null == copySceneNor)
            return;

        CG_CSRANK_REQ_PAK req = new CG_CSRANK_REQ_PAK();
        req.data.RankId = copySceneNor.RankId;
        m_nCSRankID = copySceneNor.RankId;

        req.SendPacket();
    }

    /// <summary>
    /// First argument 4, same flow as the previous handler.
    /// </summary>
    void OnClickRankButton_SoulStarAdv_SuiXing()
    {
        m_CurRankType = RANK_TYPE.SOULADV_SUIXING;
        InitTitle();

        int copyScene = GameManager.PlayerDataPool.m_CopySceneData.GetCopySceneId(4, 0);
        Tab_CopyScene copySceneNor = TableManager.GetCopySceneByID(copyScene, 0);

        if (null == copySceneNor)
            return;

        CG_CSRANK_REQ_PAK req = new CG_CSRANK_REQ_PAK();
        req.data.RankId = copySceneNor.RankId;
        m_nCSRankID = copySceneNor.RankId;

        req.SendPacket();
    }

    /// <summary>
    /// First argument 5, same flow.
    /// </summary>
    void OnClickRankButton_SoulStarAdv_ChenXing()
    {
        m_CurRankType = RANK_TYPE.SOULADV_CHENXING;
        InitTitle();

        int copyScene = GameManager.PlayerDataPool.m_CopySceneData.GetCopySceneId(5, 0);
        Tab_CopyScene copySceneNor = TableManager.GetCopySceneByID(copyScene, 0);

        if (null == copySceneNor)
            return;

        CG_CSRANK_REQ_PAK req = new CG_CSRANK_REQ_PAK();
        req.data.RankId = copySceneNor.RankId;
        m_nCSRankID = copySceneNor.RankId;

        req.SendPacket();
    }

    /// <summary>
    /// First argument 6, same flow.
    /// </summary>
    void OnClickRankButton_SoulStarAdv_YingHuo()
    {
        m_CurRankType = RANK_TYPE.SOULADV_YINGHUO;
        InitTitle();

        int copyScene = GameManager.PlayerDataPool.m_CopySceneData.GetCopySceneId(6, 0);
        Tab_CopyScene copySceneNor = TableManager.GetCopySceneByID(copyScene, 0);

        if (null == copySceneNor)
            return;

        CG_CSRANK_REQ_PAK req = new CG_CSRANK_REQ_PAK();
        req.data.RankId = copySceneNor.RankId;
        m_nCSRankID = copySceneNor.RankId;

        req.SendPacket();
    }

    /// <summary>
    /// First argument 7, same flow.
    /// </summary>
    void OnClickRankButton_SoulStarAdv_ZhenXing()
    {
        m_CurRankType = RANK_TYPE.SOULADV_ZHENXING;
        InitTitle();

        int copyScene = GameManager.PlayerDataPool.m_CopySceneData.GetCopySceneId(7, 0);
        Tab_CopyScene copySceneNor = TableManager.GetCopySceneByID(copyScene, 0);

        if (null == copySceneNor)
            return;

        CG_CSRANK_REQ_PAK req = new CG_CSRANK_REQ_PAK();
        req.data.RankId = copySceneNor.RankId;
        m_nCSRankID = copySceneNor.RankId;

        req.SendPacket();
    }

    /// <summary>
    /// Shared reply for every copy-scene rank (tower, awaken, soul-star). It filters on m_nCSRankID
    /// instead of m_CurRankType, so a reply counts only if it answers the request sent last. A
    /// match clears the pending id at once; an empty RankInfo then shows the empty node.
    /// </summary>
    public void UpdateInfo_CS(GC_CSRANK_REQ packet)
    {
        if (packet == null)
        {
            return;
        }

        if (packet.CSRank == null || packet.CSRank.RankInfo == null)
        {
            return;
        }

        if (LoginData.user == null)
        {
            return;
        }

        if(packet.CSRank.RankId != m_nCSRankID)
        {
            return;
        }
        m_nCSRankID = -1;

        int csPlayerRank = -1;
        // Cleared before the empty check, so an empty reply also drops the previous copy-scene
        // rows.
        m_CSRankList.Clear();
        if (packet.CSRank.RankInfo.Count <= 0)
        {
            m_EmptyNode.SetActive(true);
            m_ValidNode.SetActive(false);
        }
        else
        {
            m_CSRankList.AddRange(packet.CSRank.RankInfo);

            // The wrapper is set before the self search; both read the same list, so the order
            // does not change the result.
            m_RankListWrap.InitList(m_CSRankList.Count, OnUpdateCSRankItem, true);

            for (int i = 0; i < m_CSRankList.Count; ++i)
            {
                if (m_CSRankList[i] == null)
                {
                    continue;
                }
                else if (m_CSRankList[i].PlayerGuid == LoginData.user.guid)
                {
                    csPlayerRank = i;
                    break;
                }
            }

            m_EmptyNode.SetActive(false);
            m_ValidNode.SetActive(true);
            m_SelfDetail.SetActive(true);
            // Moves the scroll view back to its start, so a new ranking is not shown at the
            // previous scroll offset.
            m_RankScrollView.ResetPosition();

        }

        // Shown one-based as in the arena reply; a match at index 0 shows rank 1.
        if (csPlayerRank != -1)
        {
            m_SelfRank.text = StrDictionary.GetClientDictionaryString("#{7511}", (csPlayerRank + 1));
        }
        else
        {
            m_SelfRank.text = StrDictionary.GetClientDictionaryString("#{5511}");
        }
    }
    /// <summary>
    /// Fill callback for copy-scene rows, with the same guards and one-based rank as the arena
    /// callback.
    /// </summary>
    void OnUpdateCSRankItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= m_CSRankList.Count)
        {
            return;
        }

        RankListItem rankItem = item.GetComponent<RankListItem>();
        if (rankItem == null)
        {
            return;
        }

        rankItem.Init(m_CSRankList[index], index + 1);
    }

    /// <summary>
    /// Intimacy request; the reply goes to UpdateInfo_Intimacy.
    /// </summary>
    void OnClickRankButton_Intimacy()
    {
        m_CurRankType = RANK_TYPE.INTIMACY;
        InitTitle();

        CG_INTIAMCY_RANK_PAK packet = new CG_INTIAMCY_RANK_PAK();
        packet.SendPacket();
    }
    /// <summary>
    /// Same flow as the arena reply. The self rank is the first non-null row whose PlayerGuid
    /// matches the user, plus one, and #{5511} is used when there is none.
    /// </summary>
    public void UpdateInfo_Intimacy(GC_INTIAMCY_RANK packet)
    {
        if (m_CurRankType != RANK_TYPE.INTIMACY || packet == null)
        {
            return;
        }

        if (LoginData.user == null || LoginData.user.guid == ulong.MaxValue)
        {
            return;
        }

        int intimacyPlayerIndex = -1;
        if (packet.RankList.Count <= 0)
        {
            m_EmptyNode.SetActive(true);
            m_ValidNode.SetActive(false);
        }
        else
        {
            m_EmptyNode.SetActive(false);
            m_ValidNode.SetActive(true);
            m_SelfDetail.SetActive(true);

            m_IntimacyList.Clear();
            m_IntimacyList.AddRange(packet.RankList);

            for (int i = 0; i < m_IntimacyList.Count; ++i)
            {
                if (m_IntimacyList[i] == null)
                {
                    continue;
                }
                else if (m_IntimacyList[i].PlayerGuid == LoginData.user.guid)
                {
                    intimacyPlayerIndex = i;
                    break;
                }
            }

            m_RankListWrap.InitList(m_IntimacyList.Count, OnUpdateIntimacyRankItem, true);
        }

        if (intimacyPlayerIndex != -1)
        {
            m_SelfRank.text = StrDictionary.GetClientDictionaryString("#{7511}", (intimacyPlayerIndex + 1));
        }
        else
        {
            m_SelfRank.text = StrDictionary.GetClientDictionaryString("#{5511}");
        }
    }
    /// <summary>
    /// Fill callback for intimacy rows, with the same guards and one-based rank.
    /// </summary>
    void OnUpdateIntimacyRankItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= m_IntimacyList.Count)
        {
            return;
        }        

        RankListItem rankItem = item.GetComponent<RankListItem>();
        if (rankItem == null)
        {
            return;
        }

        rankItem.Init(m_IntimacyList[index], index + 1);
    }

    void OnClickRankButton_Popularity()
    {
        m_EmptyNode.SetActive(true);
        m_ValidNode.SetActive(false);
    }
    public void UpdateInfo_Popularity()
    {

    }
    void OnUpdatePopularityRankItem(GameObject item, int index)
    {

    }

    void OnClickRankButton_Charm()
    {
        m_EmptyNode.SetActive(true);
        m_ValidNode.SetActive(false);
    }
    public void UpdateInfo_Charm()
    {

    }
    void OnUpdateCharmRankItem(GameObject item, int index)
    {

    }

    void OnClickRankButton_MonterFish()
    {
        m_EmptyNode.SetActive(true);
        m_ValidNode.SetActive(false);
    }
    public void UpdateInfo_MonterFish()
    {

    }
    void OnUpdateMonsterFishRankItem(GameObject item, int index)
    {

    }

    /// <summary>
    /// Guild gold request; the reply goes to UpdateInfo_GuildGold.
    /// </summary>
    void OnClickRankButton_GuildGold()
    {
        m_CurRankType = RANK_TYPE.GUILDGOLD;
        InitTitle();

        CG_REQ_GUILD_RANK_PAK packet = new CG_REQ_GUILD_RANK_PAK();
        packet.SendPacket();
    }
    /// <summary>
    /// The rows are cached before the type check, so this reply refreshes m_GuildRankList even when
    /// another type is on screen. The own entry is the first non-null row whose Guid equals the
    /// player's guild Guid while GuildData is Valid. The label has three outcomes: a valid guild
    /// that is found shows #{9024} with the one-based position, a valid guild that is not found
    /// shows #{5511}, and no valid guild shows #{9026}.
    /// </summary>
    public void UpdateInfo_GuildGold(GC_GUILD_RANK packet)
    {

        if (packet == null || packet.rankitem == null)
        {
            return;
        }

        m_GuildRankList.Clear();
        m_GuildRankList.AddRange(packet.rankitem);

        if (m_CurRankType != RANK_TYPE.GUILDGOLD)
        {
            return;
        }

        
        int guildIndex = -1;
        if (m_GuildRankList.Count <= 0)
        {
            m_EmptyNode.SetActive(true);
            m_ValidNode.SetActive(false);
        }
        else
        {
            m_EmptyNode.SetActive(false);
            m_ValidNode.SetActive(true);
            m_SelfDetail.SetActive(true);

            m_RankListWrap.InitList(m_GuildRankList.Count, OnUpdateGuildGoldItem, true);

            if (GameManager.PlayerDataPool != null)
            {
                for (int i = 0; i < m_GuildRankList.Count; ++i)
                {
                    if (m_GuildRankList[i] != null && GameManager.PlayerDataPool.GuildData.Valid && GameManager.PlayerDataPool.GuildData.Guid == m_GuildRankList[i].Guid)
                    {
                        guildIndex = i;
                        break;
                    }
                }
            }
        }

        if (GameManager.PlayerDataPool.GuildData.Valid)
        {
            if (guildIndex != -1)
            {
                m_SelfRank.text = StrDictionary.GetClientDictionaryString("#{9024}", guildIndex + 1);
            }
            else
            {
                m_SelfRank.text = StrDictionary.GetClientDictionaryString("#{5511}");
            }
        }
        else
        { 
            m_SelfRank.text = StrDictionary.GetClientDictionaryString("#{9026}");
        }
    }
    /// <summary>
    /// Passes m_CurRankType as a third argument, which lets the same RankListItem.Init overload
    /// serve both guild gold and guild core rows.
    /// </summary>
    void OnUpdateGuildGoldItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= m_GuildRankList.Count)
        {
            return;
        }

        RankListItem rankItem = item.GetComponent<RankListItem>();
        if (rankItem == null)
        {
            return;
        }

        rankItem.Init(m_GuildRankList[index], index + 1, m_CurRankType);
    }

    /// <summary>
    /// Luck emperor request; the reply goes to UpdateInfo_LuckEmperor.
    /// </summary>
    void OnClickRankButton_LuckEmperor()
    {
        m_CurRankType = RANK_TYPE.LUCKEMPEROR;
        InitTitle();

        CG_LUCKEMPEROR_RANK_PAK packet = new CG_LUCKEMPEROR_RANK_PAK();
        packet.SendPacket();
    }
    /// <summary>
    /// Caches the rows before the type check, like the guild reply. The self position is
    /// packet.MyRankPos plus one, shown with #{9024}; MyRankPos 0 shows 1. If the list is empty,
    /// the index stays -1 whatever MyRankPos holds, and #{5511} is shown.
    /// </summary>
    public void UpdateInfo_LuckEmperor(GC_LUCKEMPEROR_RANK packet)
    {
        if(packet == null || packet.RankList == null)
        {
            return;
        }

        m_LuckEmperorRankList.Clear();
        m_LuckEmperorRankList.AddRange(packet.RankList);

        if (m_CurRankType != RANK_TYPE.LUCKEMPEROR)
        {
            return;
        }

        int luckemperorIndex = -1;
        if (m_LuckEmperorRankList.Count <= 0)
        {
            m_EmptyNode.SetActive(true);
            m_ValidNode.SetActive(false);
        }
        else
        {
            m_EmptyNode.SetActive(false);
            m_ValidNode.SetActive(true);
            m_SelfDetail.SetActive(true);

            m_RankListWrap.InitList(m_LuckEmperorRankList.Count, OnUpdateLuckEmperorItem, true);

            luckemperorIndex = packet.MyRankPos;
        }

        if (luckemperorIndex != -1)
        {
            m_SelfRank.text = StrDictionary.GetClientDictionaryString("#{9024}", luckemperorIndex + 1);
        }
        else
        {
            m_SelfRank.text = StrDictionary.GetClientDictionaryString("#{5511}");
        }
    }
    /// <summary>
    /// Fill callback for luck emperor rows, with the same guards and one-based rank.
    /// </summary>
    void OnUpdateLuckEmperorItem(GameObject item, int index)
    {
        if(item == null)
        {
            return;
        }

        if(index < 0 || index >= m_LuckEmperorRankList.Count)
        {
            return;
        }

        RankListItem rankItem = item.GetComponent<RankListItem>();
        if (rankItem == null)
        {
            return;
        }

        rankItem.Init(m_LuckEmperorRankList[index], index + 1);
    }

    /// <summary>
    /// Fair request; the reply goes to UpdateInfo_Fair.
    /// </summary>
    void OnClickRankButton_Fair()
    {
        m_CurRankType = RANK_TYPE.FAIR;
        InitTitle();

        CG_FAIR_RANK_PAK packet = new CG_FAIR_RANK_PAK();
        packet.SendPacket();
    }
    /// <summary>
    /// Same checks as the arena reply. The self position is packet.PlayerPos passed unchanged to
    /// #{7511}, and -1 selects #{5511}.
    /// </summary>
    public void UpdateInfo_Fair(GC_FAIR_RANK packet)
    {
        if (m_CurRankType != RANK_TYPE.FAIR || packet == null)
        {
            return;
        }

        if (LoginData.user == null || LoginData.user.guid == ulong.MaxValue)
        {
            return;
        }  

        if (packet.RankList.Count <= 0)
        {
            m_EmptyNode.SetActive(true);
            m_ValidNode.SetActive(false);
        }
        else
        {
            m_EmptyNode.SetActive(false);
            m_ValidNode.SetActive(true);
            m_SelfDetail.SetActive(true);

            m_FairRankList.Clear();
            m_FairRankList.AddRange(packet.RankList);

            m_RankListWrap.InitList(m_FairRankList.Count, OnUpdateFairRankItem, true);
        }

        if (packet.PlayerPos != -1)
        {
            m_SelfRank.text = StrDictionary.GetClientDictionaryString("#{7511}", packet.PlayerPos);
        }
        else
        {
            m_SelfRank.text = StrDictionary.GetClientDictionaryString("#{5511}");
        }
    }
    /// <summary>
    /// Fill callback for fair rows, with the same guards and one-based rank.
    /// </summary>
    void OnUpdateFairRankItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= m_FairRankList.Count)
        {
            return;
        }

        RankListItem rankItem = item.GetComponent<RankListItem>();
        if (rankItem == null)
        {
            return;
        }

        rankItem.Init(m_FairRankList[index], index + 1);
    }

    /// <summary>
    /// Guild core request; the reply goes to UpdateInfo_GuildCore.
    /// </summary>
    void OnClickRankButton_GuildCore()
    {
        m_CurRankType = RANK_TYPE.GUILDCORE;
        InitTitle();

        CG_REQ_GUILD_CORE_RANK_PAK packet = new CG_REQ_GUILD_CORE_RANK_PAK();
        packet.SendPacket();
    }
    /// <summary>
    /// Works like UpdateInfo_GuildGold, except that the rows are sorted by SortGuildCore before the
    /// type check. Ranks shown on screen and in the self label are therefore positions after the
    /// sort, not packet order.
    /// </summary>
    public void UpdateInfo_GuildCore(GC_GUILD_CORE_RANK packet)
    {

        if (packet == null || packet.rankitem == null)
        {
            return;
        }

        m_GuildCoreRankList.Clear();
        m_GuildCoreRankList.AddRange(packet.rankitem);
        m_GuildCoreRankList.Sort(SortGuildCore);

        if (m_CurRankType != RANK_TYPE.GUILDCORE)
        {
            return;
        }


        int guildIndex = -1;
        if (m_GuildCoreRankList.Count <= 0)
        {
            m_EmptyNode.SetActive(true);
            m_ValidNode.SetActive(false);
        }
        else
        {
            m_EmptyNode.SetActive(false);
            m_ValidNode.SetActive(true);
            m_SelfDetail.SetActive(true);

            m_RankListWrap.InitList(m_GuildCoreRankList.Count, OnUpdateGuildCoreItem, true);

            if (GameManager.PlayerDataPool != null)
            {
                for (int i = 0; i < m_GuildCoreRankList.Count; ++i)
                {
                    if (m_GuildCoreRankList[i] != null && GameManager.PlayerDataPool.GuildData.Valid && GameManager.PlayerDataPool.GuildData.Guid == m_GuildCoreRankList[i].Guid)
                    {
                        guildIndex = i;
                        break;
                    }
                }
            }
        }

        if (GameManager.PlayerDataPool.GuildData.Valid)
        {
            if (guildIndex != -1)
            {
                m_SelfRank.text = StrDictionary.GetClientDictionaryString("#{9024}", guildIndex + 1);
            }
            else
            {
                m_SelfRank.text = StrDictionary.GetClientDictionaryString("#{5511}");
            }
        }
        else
        {
            m_SelfRank.text = StrDictionary.GetClientDictionaryString("#{9026}");
        }
    }
    /// <summary>
    /// Fill callback for guild core rows, using the sorted list and passing the current type, as
    /// the guild gold callback does.
    /// </summary>
    void OnUpdateGuildCoreItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= m_GuildCoreRankList.Count)
        {
            return;
        }

        RankListItem rankItem = item.GetComponent<RankListItem>();
        if (rankItem == null)
        {
            return;
        }

        rankItem.Init(m_GuildCoreRankList[index], index + 1, m_CurRankType);
    }
    /// <summary>
    /// Comparison for List.Sort that orders by CenterCoreLevel, highest first. If l is 5 and r is 3
    /// it returns -1, so 5 comes first; equal levels return 0. A null on either side also compares
    /// as equal. List.Sort is not stable, so guilds with equal levels may change order.
    /// </summary>
    public int SortGuildCore(_GuildBrief l, _GuildBrief r)
    {
        if (l == null)
        {
            return 0;
        }

        if (r == null)
        {
            return 0;
        }

        if (l.CenterCoreLevel > r.CenterCoreLevel)
        {
            return -1;
        }

        return l.CenterCoreLevel < r.CenterCoreLevel ? 1 : 0;
    }
    /// <summary>
    /// Master request; the reply goes to UpdateInfo_Master.
    /// </summary>
    void OnClickRankButton_Master()
    {
        m_CurRankType = RANK_TYPE.MASTER;
        InitTitle();

        CG_MASTER_RANK_PAK packet = new CG_MASTER_RANK_PAK();
        packet.SendPacket();
    }
    /// <summary>
    /// Same flow as the fair reply. The rows are copied only when present, and PlayerPos is shown
    /// unchanged, with -1 selecting #{5511}.
    /// </summary>
    public void UpdateInfo_Master(GC_MASTER_RANK packet)
    {
        if (m_CurRankType != RANK_TYPE.MASTER || packet == null)
        {
            return;
        }

        if (LoginData.user == null || LoginData.user.guid == ulong.MaxValue)
        {
            return;
        }

        if (packet.RankList.Count <= 0)
        {
            m_EmptyNode.SetActive(true);
            m_ValidNode.SetActive(false);
        }
        else
        {
            m_EmptyNode.SetActive(false);
            m_ValidNode.SetActive(true);
            m_SelfDetail.SetActive(true);

            m_MasterRankList.Clear();
            m_MasterRankList.AddRange(packet.RankList);

            m_RankListWrap.InitList(m_MasterRankList.Count, OnUpdateMasterRankItem, true);
        }

        if (packet.PlayerPos != -1)
        {
            m_SelfRank.text = StrDictionary.GetClientDictionaryString("#{7511}", packet.PlayerPos);
        }
        else
        {
            m_SelfRank.text = StrDictionary.GetClientDictionaryString("#{5511}");
        }
    }
    /// <summary>
    /// Fill callback for master rows, with the same guards and one-based rank as the other fill
    /// callbacks.
    /// </summary>
    void OnUpdateMasterRankItem(GameObject item, int index)
    {
        if (item == null)
        {
            return;
        }

        if (index < 0 || index >= m_MasterRankList.Count)
        {
            return;
        }

        RankListItem rankItem = item.GetComponent<RankListItem>();
        if (rankItem == null)
        {
            return;
        }

        rankItem.Init(m_MasterRankList[index], index + 1);
    }
}
