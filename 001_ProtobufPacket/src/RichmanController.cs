/*
 * Runs a board-game screen. It builds map cells from table rows for the player's current map. It
 * lets the player spin a bouncing pointer that stops on one of several step ranges, and sends that
 * range to the server. Server replies (GC_RICHMAN_DICE and GC_RICHMAN_CELLEFFECT) are queued by
 * the HandlePacket overloads and played back one at a time by the ProcessRichmanPacket coroutine
 * that Start launches: the player walks cell by cell, then the landing effect is shown. While
 * anything is queued, a new spin is refused. Update drives the pointer's rotation and pans the map
 * to follow the player.
 */
using UnityEngine;
using ProtobufPacket;
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.GlobeDefine;
using Games.Table;
using Games.LogicObj;

/// <summary>
/// The controller publishes itself through Instance in Awake and clears it in OnDestroy, so outside
/// callers such as RichmanMagicItem must null-check Instance before using it.
/// </summary>
public class RichmanController : MonoBehaviour
{
    private static RichmanController m_Instance = null;
    public static RichmanController Instance
    {
        get
        {
            return m_Instance;
        }
    }

    /// <summary>
    /// This is the pointer's starting angular speed, in degrees per second, while the button is
    /// held.
    /// </summary>
    [HeaderAttribute("骰子箭头匀速移动角速度（每秒）")]
    public float m_DiceArrowRotSpeed = 120;

    /// <summary>
    /// Deceleration in degrees per second squared after release. With the defaults 120 and 30, the
    /// pointer coasts for 4 seconds and turns 120*4 - 0.5*30*16 = 240 degrees, which is exactly one
    /// full sweep.
    /// </summary>
    [HeaderAttribute("骰子箭头匀减速运动角加速度")]
    public float m_DiceArrowDecAcce = 30;

    [HeaderAttribute("玩家移动速度（每秒）")]
    public float m_PlayerMoveSpeed = 5;

    [HeaderAttribute("对话自动关闭时间")]
    public float m_DialogWindowDuration = 5;

    [HeaderAttribute("刷新地图每个格子的间隔时间")]
    public float m_RefreshMapDeltaTime = 0.03f;

    [HeaderAttribute("玩家在格子位置的Y坐标修正")]
    public float m_PlayerPosYRefix = 40;

    [HeaderAttribute("起点助力图标位置修正")]
    public Vector3 m_BeginCellIconPos = new Vector3(5.2f, 83.8f, 0);

    /// <summary>
    /// For this many seconds after a range is sent, OnCloseClick refuses to close the screen.
    /// </summary>
    [HeaderAttribute("司南停止移动后关闭按钮锁定时间")]
    public float m_CloseBtnLockTime = 8;

    /// <summary>
    /// This prefab is cloned once per map cell by InitMap, under m_CellParent.
    /// </summary>
    public GameObject m_CellItem = null;
    public Transform m_CellParent = null;
    public Transform m_PlayerTrans = null;
    public Animation m_PlayerAnimation = null;
    public GameObject m_PlayerAwardEffect = null;
    public GameObject m_PlayerPrisonEffect = null;

    public UIPanel m_MapPanel = null;
    public UIScrollView m_MapScroll = null;
    public UITexture m_MapTexture = null;
    public Transform m_MapLeftSide = null;
    public Transform m_MapRightSide = null;
    public RichmanCellDescWindow m_DescWindow = null;
    public UILabel m_DiceCountLabel = null;
    public Transform m_DiceArrowTrans = null;
    public UISprite m_DiceStepIcon = null;
    public GameObject m_PrisonNotice = null;
    public GameObject m_DialogWindow = null;
    public FakeObjRt m_DialogFakeRt = null;
    public UILabel m_DialogLabel = null;
    public RichmanWheelWindow m_WheelWindow = null;
    public UILabel m_ScoreLabel = null;
    /// <summary>
    /// InitMagicItem fills these slots in table order, and table rows beyond the slot count are
    /// ignored.
    /// </summary>
    public RichmanMagicItem[] m_MagicItem = null;
    public GameObject m_ScoreAwardWindow = null;
    public GameObject m_PresentWindow = null;
    /// <summary>
    /// The pointer's stop angle is mapped to an index in this array, and that item's step bounds
    /// are what gets sent to the server.
    /// </summary>
    public RichmanDiceRangeItem[] m_DiceRangeItem = null;
    public GameObject m_ScoreAwardRed = null;

    /// <summary>
    /// Maps a cell id to its view, built by InitMap only for cells of the current map up to the
    /// final cell id.
    /// </summary>
    private System.Collections.Generic.Dictionary<int, RichmanCellItem> m_MapCellInfo = new Dictionary<int, RichmanCellItem>();
    /// <summary>
    /// This is the cell the player is currently drawn on. RichmanDice advances it one step at a
    /// time until it matches the server's cell, so it can lag behind the data pool.
    /// </summary>
    private int m_CellId = -1;

    /// <summary>
    /// FIFO of pending server packets. The head stays queued while it plays, so IsRichmanMoving
    /// reports true until playback finishes.
    /// </summary>
    private System.Collections.Generic.Queue<System.Object> m_CellPacketQueue = new Queue<object>();

    [HeaderAttribute("司南数字图片名")]
    public string[] m_StepCountIconName = null;

    /// <summary>
    /// Stop is idle, Constant is full speed while held, Reduce is decelerating after release.
    /// </summary>
    public enum DiceArrowState
    {
        Stop,
        Constant,
        Reduce
    }
    private DiceArrowState m_ArrowState = DiceArrowState.Stop;

    /// <summary>
    /// Sign applied to the rotation each frame. A value of 0 freezes the pointer even if the state
    /// is not Stop.
    /// </summary>
    private int m_ArrowGoDirection = 0; // 1:右    -1:左
    private float m_ArrowCurSpeed = 0;
    /// <summary>
    /// The sweep runs between these two signed angles, a span of 240 degrees. The origin equals the
    /// left limit, so a reset pointer rests at one end.
    /// </summary>
    private const int ArrowRotRight = -100;
    private const int ArrowRotLeft = 140;
    private const int ArrowOriginRot = 140;
    /// <summary>
    /// Interval, in seconds, between repeats of the sound while the button is held.
    /// </summary>
    private const float DiceSoundDeltaTime = 0.91f;

    /// <summary>
    /// Stored by SetRoundDropList and shown when a walk reaches cell 1.
    /// </summary>
    private ProtobufPacket.GC_DROP_LIST m_RoundDropList = null;
    /// <summary>
    /// Clip offset x captured just after ResetPosition. It is the zero point for m_LastMapAmount.
    /// </summary>
    private float m_MapOriginOffset = 0; // 地图起点偏移值
    /// <summary>
    /// While true, Update pans the map toward the player. It is cleared by a user drag or once the
    /// map has caught up.
    /// </summary>
    private bool m_MapFocus = true;
    /// <summary>
    /// Normalized horizontal scroll position, where 0 is the map origin.
    /// </summary>
    private float m_LastMapAmount = 0;

    /// <summary>
    /// Magic id waiting for the confirmation box. It is reset to -1 by either button.
    /// </summary>
    private int m_ChooseMagicId = -1;

    /// <summary>
    /// The background music that was playing before this screen opened. OnDestroy restores it.
    /// </summary>
    private int m_EnterBGMSoundId = -1; // 初始父场景背景音乐Id

    /// <summary>
    /// Set by OnArrowStop and cleared later by the delayed CloseBtnLockOver.
    /// </summary>
    private bool m_CloseBtnLock = false;

    void Awake()
    {
        m_Instance = this;
    }

    // Use this for initialization
    void Start()
    {
        // The displayed cell must match the data pool before InitMap places the player.
        m_CellId = GameManager.PlayerDataPool.RichmanData.ProRichmanData.CellId;

        InitMap();
        InitDice();
        InitScore();
        InitMagicItem();
        InitPrisonNotice();
        InitRangeItem();
        InitArrowDiceRange();
        InitScoreAwardRed();

        // Keeps the dice count label current whenever the pack changes. OnDestroy removes this
        // handler, and the two must stay paired.
        PlayerData.delegateCommonPackItemChanged += InitDice;

        // This coroutine never ends by itself; it stops only with the object.
        StartCoroutine(ProcessRichmanPacket());

        m_PlayerAnimation.Play("Stand");

        // Both scroll callbacks recompute m_LastMapAmount, so automatic panning resumes from
        // wherever the user left the map.
        m_MapScroll.onMomentumMove = UpdateMapScrollAmount;
        m_MapScroll.onStoppedMoving = UpdateMapScrollAmount;

        m_PlayerAwardEffect.SetActive(false);

        // The current BGM id is saved first so it can be restored, then sound table row 810 is
        // played if it exists.
        m_EnterBGMSoundId = GameManager.SoundManager.GetCurBGMSoundId();
        Games.Table.Tab_Sounds tLine = Games.Table.TableManager.GetSoundsByID(810, 0);
        if (tLine != null)
        {
            GameManager.SoundManager.PlayBGMusic(tLine.Id, tLine.FadeOutTime, tLine.FadeInTime);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // The pointer moves before the map pans.
        UpdateDiceArrowGoing();
        AutoSetMapDragAmount();
    }

    /// <summary>
    /// Resets all state so a later instance starts clean, removes the pack handler, and switches
    /// back to the saved BGM. If that id has no sound row, no music change happens. Sound 812,
    /// which RichmanDice plays while walking, is stopped here too.
    /// </summary>
    void OnDestroy()
    {
        m_Instance = null;
        m_MapCellInfo.Clear();
        m_ArrowState = DiceArrowState.Stop;
        m_ArrowGoDirection = 0;
        m_ArrowCurSpeed = 0;
        m_CellId = -1;
        m_CellPacketQueue.Clear();
        m_RoundDropList = null;
        m_MapOriginOffset = 0;
        m_MapFocus = true;
        m_LastMapAmount = 0;
        m_ChooseMagicId = -1;
        m_CloseBtnLock = false;

        PlayerData.delegateCommonPackItemChanged -= InitDice;

        Games.Table.Tab_Sounds tLine = Games.Table.TableManager.GetSoundsByID(m_EnterBGMSoundId, 0);
        if (tLine != null)
        {
            GameManager.SoundManager.PlayBGMusic(tLine.Id, tLine.FadeOutTime, tLine.FadeInTime);
        }
        m_EnterBGMSoundId = -1;

        GameManager.SoundManager.StopSoundEffect(812);
    }

    public void OnCloseClick()
    {
        // While locked, the click only shows notice 10538.
        if (m_CloseBtnLock)
        {
            Utils.CenterNotice(10538, false);
            return;
        }

        UIManager.CloseUI(UIInfo.RichmanRoot);
    }

    /// <summary>
    /// Destroys any previous cell views first, so the method can be re-run by HandleRichmanSync.
    /// </summary>
    void InitMap()
    {
        foreach (RichmanCellItem oOldCell in m_MapCellInfo.Values)
        {
            if (oOldCell != null)
            {
                Destroy(oOldCell.gameObject);
            }
        }
        m_MapCellInfo.Clear();
        foreach (System.Collections.Generic.KeyValuePair<int, System.Collections.Generic.List<Tab_RichmanMap>> item in TableManager.GetRichmanMap())
        {
            if (item.Value == null || item.Value.Count < 1)
            {
                continue;
            }

            // Only the first row in each table entry is used.
            Tab_RichmanMap tRichLine = item.Value[0];
            if (tRichLine == null)
            {
                continue;
            }

            if (tRichLine.MapId != GameManager.PlayerDataPool.RichmanData.ProRichmanData.MapId)
            {
                continue;
            }

            // This uses break rather than continue: the first row past the final cell id ends the
            // scan, so every later row is skipped.
            if (tRichLine.CellId > GlobeVar._GameConfig.m_nRichmanFinalCellId)
            {
                break;
            }

            Tab_RichmanCellPos tPosLine = Games.Table.TableManager.GetRichmanCellPosByID(tRichLine.CellId, 0);
            if (tPosLine == null)
            {
                continue;
            }

            // Each cell object is named by its cell id and placed at the coordinates from the cell
            // position table.
            GameObject oCellObj = AssetManager.InstantiateObjToParent(m_CellItem, m_CellParent, tRichLine.CellId.ToString());
            if (oCellObj == null)
            {
                continue;
            }
            oCellObj.transform.localPosition = new Vector3(tPosLine.PosX, tPosLine.PosY, 0);
            RichmanCellItem oCellItem = oCellObj.GetComponent<RichmanCellItem>();
            if (oCellItem == null)
            {
                continue;
            }
            // Building passes true; RefreshMap later passes false to the same Init.
            oCellItem.Init(tRichLine, true);

            if (tRichLine.CellId == GameManager.PlayerDataPool.RichmanData.ProRichmanData.CellId)
            {
                m_PlayerTrans.localPosition = oCellItem.GetPlayerPos();
            }

            // For a repeated cell id, the first registered view stays in the dictionary.
            if (m_MapCellInfo.ContainsKey(tRichLine.CellId))
            {
                continue;
            }
            m_MapCellInfo.Add(tRichLine.CellId, oCellItem);
        }
        // The scroll is reset before the origin offset is read, so the offset reflects the start
        // position.
        m_MapScroll.ResetPosition();
        m_MapOriginOffset = m_MapPanel.clipOffset.x;

        int nMyCell = GameManager.PlayerDataPool.RichmanData.ProRichmanData.CellId;
        if (m_MapCellInfo.ContainsKey(nMyCell) && m_MapCellInfo[nMyCell] != null)
        {
            // The next cell wraps around. For example, with a final cell of 30, cell 30 gives 31,
            // which becomes 1. The player faces right if that cell lies at the same x or further
            // right.
            int nMyNextCell = GameManager.PlayerDataPool.RichmanData.ProRichmanData.CellId + 1;
            if (nMyNextCell > GlobeVar._GameConfig.m_nRichmanFinalCellId)
            {
                nMyNextCell -= GlobeVar._GameConfig.m_nRichmanFinalCellId;
            }
            if (m_MapCellInfo.ContainsKey(nMyNextCell) && m_MapCellInfo[nMyNextCell] != null)
            {
                UpdatePlayerDirection(m_MapCellInfo[nMyNextCell].transform.localPosition.x >= m_MapCellInfo[nMyCell].transform.localPosition.x);
            }
        }
    }

    /// <summary>
    /// Re-initializes existing views in table order with a pause of m_RefreshMapDeltaTime after
    /// each, so the refresh ripples across the board. Cells without a view are skipped without a
    /// pause. RichmanDice waits for this to finish when passing cell 1.
    /// </summary>
    IEnumerator RefreshMap()
    {
        foreach (System.Collections.Generic.KeyValuePair<int, System.Collections.Generic.List<Tab_RichmanMap>> item in TableManager.GetRichmanMap())
        {
            if (item.Value == null || item.Value.Count < 1)
            {
                continue;
            }

            Tab_RichmanMap tRichLine = item.Value[0];
            if (tRichLine == null)
            {
                continue;
            }

            if (tRichLine.MapId != GameManager.PlayerDataPool.RichmanData.ProRichmanData.MapId)
            {
                continue;
            }

            if (tRichLine.CellId > GlobeVar._GameConfig.m_nRichmanFinalCellId)
            {
                break;
            }

            if (!m_MapCellInfo.ContainsKey(tRichLine.CellId))
            {
                continue;
            }
            m_MapCellInfo[tRichLine.CellId].Init(tRichLine, false);

            yield return new WaitForSeconds(m_RefreshMapDeltaTime);
        }
    }

    public void HandleCellItemClick(Games.Table.Tab_RichmanMap tRichmanMap)
    {
        m_DescWindow.Show(tRichmanMap);
    }

    void InitDice()
    {
        // If the dice item has no table row, the label keeps its previous text.
        Tab_Item tLine = TableManager.GetItemByID(GlobeVar._GameConfig.m_nRichmanDiceItemId, 0);
        if (tLine == null)
        {
            return;
        }
        m_DiceCountLabel.text = GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(GlobeVar._GameConfig.m_nRichmanDiceItemId).ToString();
    }

    void InitScore()
    {
        m_ScoreLabel.text = GameManager.PlayerDataPool.RichmanData.ProRichmanData.Score.ToString();
    }

    void InitMagicItem()
    {
        // The slot index advances only for usable rows. A magic the player does not own is shown
        // with count 0.
        int nIndex = 0;
        foreach (System.Collections.Generic.KeyValuePair<int, System.Collections.Generic.List<Games.Table.Tab_RichmanMagic>> item in TableManager.GetRichmanMagic())
        {
            if (nIndex >= m_MagicItem.Length)
            {
                break;
            }
            if (item.Value == null || item.Value.Count < 1)
            {
                continue;
            }

            Tab_RichmanMagic tLine = item.Value[0];
            if (tLine == null)
            {
                continue;
            }
            _RichmanMagic nData = GameManager.PlayerDataPool.RichmanData.GetMagic(tLine.Id);
            m_MagicItem[nIndex].Init(tLine.Id, nData != null ? nData.Count : 0);

            nIndex++;
        }
    }

    void InitPrisonNotice()
    {
        // Both the notice and the effect are on exactly while StopTimes is positive.
        m_PrisonNotice.SetActive(GameManager.PlayerDataPool.RichmanData.ProRichmanData.StopTimes > 0);
        m_PlayerPrisonEffect.SetActive(GameManager.PlayerDataPool.RichmanData.ProRichmanData.StopTimes > 0);
    }

    void InitRangeItem()
    {
        for (int nIndex = 0; nIndex < m_DiceRangeItem.Length; nIndex++)
        {
            m_DiceRangeItem[nIndex].Init();
        }
    }

    /// <summary>
    /// 重置司南箭头及选中改变点数的title
    /// </summary>
    void InitArrowDiceRange()
    {
        // Returns the pointer to the origin angle and clears every range highlight.
        m_DiceArrowTrans.localRotation = Quaternion.Euler(0, 0, ArrowOriginRot);
        for (int nIndex = 0; nIndex < m_DiceRangeItem.Length; nIndex++)
        {
            m_DiceRangeItem[nIndex].UpdateChoose(false);
        }
    }

    public void OnDicePress()
    {
        // A spin is refused while queued packets are still playing, while the pointer is already
        // moving, or when no dice items remain.
        if (IsRichmanMoving())
        {
            Utils.CenterNotice(10538, false);
            return;
        }

        if (m_ArrowState != DiceArrowState.Stop)
        {
            return;
        }

        if (GameManager.PlayerDataPool.CommonPack.GetItemCountByDataId(GlobeVar._GameConfig.m_nRichmanDiceItemId) <= 0)
        {
            Utils.CenterNotice(10537, false);
            return;
        }
        m_ArrowState = DiceArrowState.Constant;
        m_ArrowCurSpeed = m_DiceArrowRotSpeed;
        // Sound 811 repeats every DiceSoundDeltaTime seconds until OnDiceRelease cancels it.
        InvokeRepeating("PlayDiceSound", 0, DiceSoundDeltaTime);

        if (m_DiceArrowTrans.localEulerAngles.z <= ArrowRotRight)
        {
            m_ArrowGoDirection = 1;
        }
        else
        {
            // Direction -1 lowers the angle toward ArrowRotRight, which is the only way to travel
            // from the origin at the left limit.
            m_ArrowGoDirection = -1;
        }
    }

    void PlayDiceSound()
    {
        GameManager.SoundManager.PlaySoundEffect(811, 1);
    }

    void UpdateDiceArrowGoing()
    {
        if (m_ArrowState == DiceArrowState.Stop || m_ArrowGoDirection == 0)
        {
            return;
        }

        // Speed drops by the deceleration scaled by frame time and is clamped at 0. In the
        // Constant state the speed is never lowered.
        if (m_ArrowState == DiceArrowState.Reduce)
        {
            m_ArrowCurSpeed -= m_DiceArrowDecAcce * Time.deltaTime;
            if (m_ArrowCurSpeed < 0)
            {
                m_ArrowCurSpeed = 0;
            }
        }

        m_DiceArrowTrans.Rotate(Vector3.forward, m_ArrowCurSpeed * m_ArrowGoDirection * Time.deltaTime);
        float fArrowZ = m_DiceArrowTrans.localEulerAngles.z;
        // Euler z is converted to a signed angle. For example, 260 becomes -100, which lets it be
        // compared with the negative right limit.
        if (fArrowZ > 180)
        {
            fArrowZ -= 360;
        }
        // On reaching either limit, the pointer is clamped there and its direction flips, so it
        // bounces back and forth across the sweep.
        if (fArrowZ >= ArrowRotLeft)
        {
            m_DiceArrowTrans.localRotation = Quaternion.Euler(0, 0, ArrowRotLeft);
            m_ArrowGoDirection = -1;
        }

        if (fArrowZ <= ArrowRotRight)
        {
            m_DiceArrowTrans.localRotation = Quaternion.Euler(0, 0, ArrowRotRight);
            m_ArrowGoDirection = 1;
        }

        // Only Reduce can bring the speed to 0, so OnArrowStop runs once per release.
        if (m_ArrowCurSpeed <= 0)
        {
            m_ArrowState = DiceArrowState.Stop;
            OnArrowStop();
        }
    }

    public void OnDiceRelease()
    {
        // A release counts only after a successful press. Pressing again during Reduce does
        // nothing.
        if (m_ArrowState != DiceArrowState.Constant)
        {
            return;
        }
        m_ArrowState = DiceArrowState.Reduce;

        CancelInvoke("PlayDiceSound");
    }

    void OnArrowStop()
    {
        float fArrowZ = m_DiceArrowTrans.localEulerAngles.z;
        if (fArrowZ > 180)
        {
            fArrowZ -= 360;
        }

        int nRangeCount = m_DiceRangeItem.Length;
        // The signed angle is spread over the ranges from the origin toward the right limit. With
        // 4 ranges: z=140 gives 0; z=20 gives (-120*4)/(-240)=2; z=-100 gives 4, which is clamped
        // to 3.
        int nRangeIndex = Mathf.FloorToInt((fArrowZ - ArrowOriginRot) * nRangeCount / (ArrowRotRight - ArrowRotLeft));
        if (nRangeIndex >= nRangeCount)
        {
            nRangeIndex = nRangeCount - 1;
        }
        // An angle past the origin gives a negative index, and then no request is sent.
        if (nRangeIndex < 0 || nRangeIndex >= m_DiceRangeItem.Length)
        {
            return;
        }
        for (int nIndex = 0; nIndex < m_DiceRangeItem.Length; nIndex++)
        {
            m_DiceRangeItem[nIndex].UpdateChoose(nIndex == nRangeIndex);
        }

        CG_RICHMAN_DICE_PAK packet = new CG_RICHMAN_DICE_PAK();
        packet.data.StepMin = m_DiceRangeItem[nRangeIndex].m_StepMin;
        packet.data.StepMax = m_DiceRangeItem[nRangeIndex].m_StepMax;
        packet.SendPacket();

        // The close lock begins only after the request has been sent.
        m_CloseBtnLock = true;
        Invoke("CloseBtnLockOver", m_CloseBtnLockTime);
    }

    void CloseBtnLockOver()
    {
        m_CloseBtnLock = false;
    }

    public void HandlePacket(ProtobufPacket.GC_RICHMAN_DICE packet)
    {
        if (packet == null)
        {
            return;
        }
        // Movement is deferred to ProcessRichmanPacket, but magic counts and the step icon update
        // at once.
        m_CellPacketQueue.Enqueue(packet);

        InitMagicItem();
        if (packet.IsShowStep)
        {
            ShowDiceStepIcon(packet.DiceNum);
            InitArrowDiceRange();
        }
    }

    /// <summary>
    /// 显示固定的司南点数，隐藏司南箭头
    /// </summary>
    /// <param name="nDiceNum"></param>
    void ShowDiceStepIcon(int nDiceNum)
    {
        // Dice number 1 maps to sprite index 0. If the number is out of range, the pointer stays
        // visible and no icon appears.
        int nIndex = nDiceNum - 1;
        if (nIndex < 0 || nIndex >= m_StepCountIconName.Length)
        {
            return;
        }

        m_DiceStepIcon.gameObject.SetActive(true);
        m_DiceStepIcon.spriteName = m_StepCountIconName[nIndex];

        m_DiceArrowTrans.gameObject.SetActive(false);
    }

    IEnumerator ProcessRichmanPacket()
    {
        while (true)
        {
            if (m_CellPacketQueue.Count > 0)
            {
                // The head is peeked rather than dequeued, so the queue stays non-empty until the
                // nested coroutine completes. That is what keeps spinning blocked during playback.
                System.Object oPacket = m_CellPacketQueue.Peek();
                if (oPacket != null)
                {
                    if (oPacket is ProtobufPacket.GC_RICHMAN_DICE)
                    {
                        // 摇骰子下发人物逐格移动
                        GC_RICHMAN_DICE dicePacket = oPacket as GC_RICHMAN_DICE;
                        yield return RichmanDice(dicePacket);
                    }
                    else if (oPacket is ProtobufPacket.GC_RICHMAN_CELLEFFECT)
                    {
                        // 落格子效果
                        GC_RICHMAN_CELLEFFECT effectPacket = oPacket as GC_RICHMAN_CELLEFFECT;
                        yield return RichmanCellEffect(effectPacket);
                    }
                }
                // Null or unrecognized entries are also dequeued here, without any action.
                m_CellPacketQueue.Dequeue();
            }
            // At most one packet starts per frame.
            yield return null;
        }
    }

    bool IsRichmanMoving()
    {
        return m_CellPacketQueue.Count > 0;
    }

    IEnumerator RichmanDice(GC_RICHMAN_DICE packet)
    {
        if (packet == null)
        {
            yield break;
        }
        int nNewCellId = packet.CellId;
        bool bPrisonEscape = packet.IsPrisonEscape;

        // If the player is already on the target cell, nothing happens, including the
        // prison-escape notice.
        if (nNewCellId == m_CellId)
        {
            yield break;
        }

        if (bPrisonEscape)
        {
            Utils.CenterNotice(10539, false);
            InitPrisonNotice();
        }

        // Each pass moves the player one cell. For example, with a final cell of 30, going forward
        // from 28 to 2 visits 29, 30, 1 (where the map refreshes and the drop list is shown), then
        // 2.
        while (m_CellId != nNewCellId)
        {
            if (!GameManager.SoundManager.IsSoundEffectPlaying(812))
            {
                GameManager.SoundManager.PlaySoundEffect(812, 1);
            }
            // 移动前的起点处理
            if (m_CellId == 1 && m_MapCellInfo.ContainsKey(m_CellId) && m_MapCellInfo[m_CellId] != null)
            {
                m_MapCellInfo[m_CellId].InitBeginWalkOver();
            }

            int nToCell = 0;
            if (packet.IsForward)
            {
                nToCell = m_CellId + 1;
                // Moving forward past the final cell wraps to cell 1.
                if (nToCell == GlobeVar._GameConfig.m_nRichmanFinalCellId + 1)
                {
                    nToCell = 1;
                }
                else if (nToCell > GlobeVar._GameConfig.m_nRichmanFinalCellId)
                {
                    break;
                }
            }
            else
            {
                nToCell = m_CellId - 1;
                // Moving backward never wraps: from cell 1 the walk ends.
                if (nToCell <= 0)
                {
                    break;
                }
            }

            // If the next cell has no view, the walk ends early and m_CellId stays short of the
            // server's cell.
            if (!m_MapCellInfo.ContainsKey(nToCell))
            {
                break;
            }
            yield return UpdatePlayerMoving(nToCell);

            if (nToCell == 1)
            {
                GameManager.SoundManager.StopSoundEffect(812);
                yield return RefreshMap();

                DropListWindow.Show(m_RoundDropList);
                // Waits first for the drop window to appear, then for it to close, so the walk
                // resumes only after the player dismisses it.
                while (DropListWindow.Instance == null)
                {
                    yield return null;
                }
                while (DropListWindow.Instance != null)
                {
                    yield return null;
                }
            }

            // m_CellId is updated only after this step's extra handling at cell 1 has finished.
            m_CellId = nToCell;
        }

        // The pointer comes back only if a fixed step icon was shown for this roll.
        if (m_DiceStepIcon.gameObject.activeSelf)
        {
            m_DiceStepIcon.gameObject.SetActive(false);
            m_DiceArrowTrans.gameObject.SetActive(true);
            InitRangeItem();
        }
        GameManager.SoundManager.StopSoundEffect(812);
    }

    IEnumerator RichmanCellEffect(GC_RICHMAN_CELLEFFECT packet)
    {
        if (packet == null)
        {
            yield break;
        }

        // Turning the award effect off and then on restarts it. Cell types other than 1 to 4 only
        // record the data at the end.
        if (packet.CellType == 1)
        {
            // 幸运格
            m_PlayerAwardEffect.SetActive(false);
            m_PlayerAwardEffect.SetActive(true);
            DropListWindow.Show(packet);
        }
        else if (packet.CellType == 2)
        {
            // 宝箱格
            Tab_RichmanCave tCaveLine = TableManager.GetRichmanCaveByID(packet.CaveId, 0);
            if (tCaveLine != null)
            {
                m_PlayerAwardEffect.SetActive(false);
                m_PlayerAwardEffect.SetActive(true);
                // Cave type 1 shows the dialog for the awarded index and then the drop list. Type
                // 2 shows only the dialog at index 0.
                if (tCaveLine.Type == 1)
                {
                    yield return ShowDialogWindow(tCaveLine.FakeObjId, tCaveLine.GetDialogContentbyIndex(packet.CaveAwardIndex));
                    DropListWindow.Show(packet);
                }
                else if (tCaveLine.Type == 2)
                {
                    yield return ShowDialogWindow(tCaveLine.FakeObjId, tCaveLine.GetDialogContentbyIndex(0));
                }
            }
        }
        else if (packet.CellType == 3)
        {
            // 监狱格
            m_PlayerAwardEffect.SetActive(false);
            m_PrisonNotice.SetActive(true);
            m_PlayerPrisonEffect.SetActive(true);
            // The prison dialog uses fake object 15655 and string 10540, then shows the drop list.
            yield return ShowDialogWindow(15655, StrDictionary.GetDicByID(10540));
            DropListWindow.Show(packet);
        }
        else if (packet.CellType == 4)
        {
            // 转盘格
            m_PlayerAwardEffect.SetActive(false);
            m_WheelWindow.Show(packet.WheelId);
            // Waits until the wheel window hides itself. The drop list follows only for a wheel
            // row of type 3.
            while (m_WheelWindow.gameObject.activeSelf)
            {
                yield return null;
            }
            Tab_RichmanWheel tWheelLine = TableManager.GetRichmanWheelByID(packet.WheelId, 0);
            if (tWheelLine != null && tWheelLine.Type == 3)
            {
                DropListWindow.Show(packet);
            }
        }

        // The effect is written to player data after all display steps, whatever the cell type.
        GameManager.PlayerDataPool.RichmanData.WriteCellEffectData(packet);
    }

    IEnumerator ShowDialogWindow(int nFakeObjId, string szContent)
    {
        m_DialogWindow.SetActive(true);
        m_DialogFakeRt.Refresh(nFakeObjId);
        m_DialogLabel.text = szContent;
        float fDialogShowTime = Time.time;
        // The time is checked after each frame. With a duration of 5, a dialog opened at t=10
        // closes on the first frame after t=15, unless OnDialogWindowCloseClick closes it earlier.
        while (m_DialogWindow.activeSelf)
        {
            yield return null;
            if (Time.time - fDialogShowTime > m_DialogWindowDuration)
            {
                m_DialogWindow.SetActive(false);
            }
        }
    }

    public void OnDialogWindowCloseClick()
    {
        m_DialogWindow.SetActive(false);
    }

    IEnumerator UpdatePlayerMoving(int nToCell)
    {
        if (!m_MapCellInfo.ContainsKey(nToCell) || m_MapCellInfo[nToCell] == null)
        {
            yield break;
        }

        Vector3 toPos = m_MapCellInfo[nToCell].GetPlayerPos();        
        Vector3 fromPos = m_PlayerTrans.localPosition;
        // The direction is fixed from the starting position. Each frame moves the player
        // m_PlayerMoveSpeed units per second along it.
        Vector3 direction = (toPos - fromPos).normalized;

        // Re-enables auto panning, so a user drag stops following only until the next step.
        m_MapFocus = true;

        while (true)
        {
            Vector3 frameSpeed = direction * m_PlayerMoveSpeed * Time.deltaTime;
            // When the x movement is zero or negative, the player faces left.
            UpdatePlayerDirection(frameSpeed.x > 0 ? true : false);

            // 如果人物与目标点不足一帧每秒的移动值，则直接设置到目标点
            Vector3 playerPos = m_PlayerTrans.localPosition;
            playerPos += frameSpeed;
            m_PlayerTrans.localPosition = playerPos;
            // The position snaps to the target as soon as it reaches or passes the target on any
            // axis where the direction is nonzero. This prevents overshoot on the last frame.
            if ((direction.x > 0 && m_PlayerTrans.localPosition.x >= toPos.x || 
                direction.x < 0 && m_PlayerTrans.localPosition.x <= toPos.x ||
                direction.y > 0 && m_PlayerTrans.localPosition.y >= toPos.y ||
                direction.y < 0 && m_PlayerTrans.localPosition.y <= toPos.y))
            {
                m_PlayerTrans.localPosition = toPos;
                break;
            }

            yield return null;
        }
    }

    void UpdatePlayerDirection(bool bToRight)
    {
        // Facing is carried only by the sign of the x scale. Its magnitude, y and z are kept.
        Vector3 preScale = m_PlayerTrans.localScale;
        if (bToRight)
        {
            m_PlayerTrans.localScale =
                new Vector3(
                Mathf.Abs(preScale.x),
                preScale.y,
                preScale.z);
        }
        else
        {
            m_PlayerTrans.localScale =
                new Vector3(
                -Mathf.Abs(preScale.x),
                preScale.y,
                preScale.z);
        }
    }

    public void OnMapDragStart()
    {
        m_MapFocus = false;
    }

    /// <summary>
    /// function:更新地图进度条
    /// MapScrollView目前是水平拖动，每拖完一帧该方法会被调用
    /// </summary>
    public void UpdateMapScrollAmount()
    {
        /** 计算公式：
            m_LastMapAmount转正常的比例为：
            （m_MapPanel.clipOffset.x - m_MapOriginOffset）/ 
            （m_MapTexture.width - m_MapPanel.width + m_MapPanel.clipSoftness.x + m_MapPanel.clipSoftness.y）；
        */

        float fDeltaWidth = m_MapTexture.width - m_MapPanel.width +
            m_MapPanel.clipSoftness.x + m_MapPanel.clipSoftness.y;
        // If the map is no wider than the panel, there is nothing to scroll and the amount stays
        // unchanged. For example, a 2000-wide texture in a 1000-wide panel with no softness,
        // offset 250 past the origin, gives 0.25.
        if (fDeltaWidth <= 0)
        {
            return;
        }

        m_LastMapAmount =
            (m_MapPanel.clipOffset.x - m_MapOriginOffset) /
            fDeltaWidth;
    }

    void AutoSetMapDragAmount()
    {
        if (!m_MapFocus)
        {
            return;
        }

        // The player's x is clamped between the two side markers and normalized. For example, left
        // -500, right 1500 and player 500 give 0.5.
        float fLeft = m_MapLeftSide.localPosition.x;
        float fRight = m_MapRightSide.localPosition.x;

        float fPlayerX = m_PlayerTrans.localPosition.x;
        fPlayerX = Mathf.Min(fPlayerX, fRight);
        fPlayerX = Mathf.Max(fPlayerX, fLeft);

        if (fRight - fLeft <= 0)
        {
            return;
        }
        float fPlayerAmount = (fPlayerX - fLeft) / (fRight - fLeft);

        float fDeltaProcess = Mathf.Abs(m_LastMapAmount - fPlayerAmount);
        // Once the map is within 0.001 of the target, following stops until the next move sets
        // m_MapFocus again.
        if (fDeltaProcess < 0.001f)
        {
            m_MapFocus = false;
            return;
        }

        // The velocity starts at zero on every call, so each frame covers only part of the
        // remaining gap, which gives an eased approach.
        float fYVelocity = 0f;
        m_LastMapAmount =
            Mathf.SmoothDamp(
            m_LastMapAmount,
            fPlayerAmount,
            ref fYVelocity,
            0.1f);

        m_MapScroll.SetDragAmount(m_LastMapAmount, 0, false);
    }

    public void HandlePacket(ProtobufPacket.GC_RICHMAN_CELLEFFECT packet)
    {
        if (packet == null)
        {
            return;
        }
        // Cell effects only play after any movement queued before them.
        m_CellPacketQueue.Enqueue(packet);
    }

    public void HandleMagicItemClick(int nMagicId)
    {
        Tab_RichmanMagic tLine = TableManager.GetRichmanMagicByID(nMagicId, 0);
        if (tLine == null)
        {
            return;
        }
        // The id is kept for MagicOK, which sends it after the player confirms in the message box.
        m_ChooseMagicId = nMagicId;

        string szMag = StrDictionary.GetDicByID(11020, tLine.Name, tLine.Desc);
        MessageBoxController.OpenOKCancel(szMag, string.Empty, MagicOK, MagicCancel, StrDictionary.GetDicByID(11026), string.Empty, -1, -1, true);
    }

    void MagicOK()
    {
        CG_RICHMAN_USEMAGIC_PAK packet = new CG_RICHMAN_USEMAGIC_PAK();
        packet.data.MagicId = m_ChooseMagicId;
        packet.SendPacket();
        m_ChooseMagicId = -1;
    }

    void MagicCancel()
    {
        m_ChooseMagicId = -1;
    }

    public void HandleUseMagic()
    {
        InitMagicItem();
    }

    /// <summary>
    /// Updates the prison display, shows the step icon and resets the pointer. PrisonOK brings the
    /// pointer back once the box is confirmed.
    /// </summary>
    public void HandlePrison(int nDiceNum)
    {
        InitPrisonNotice();
        MessageBoxController.OpenOK(10541, -1, PrisonOK);
        ShowDiceStepIcon(nDiceNum);
        InitArrowDiceRange();
    }

    void PrisonOK()
    {
        if (m_DiceStepIcon.gameObject.activeSelf)
        {
            m_DiceStepIcon.gameObject.SetActive(false);
            m_DiceArrowTrans.gameObject.SetActive(true);
            InitRangeItem();
        }
    }

    public void HandleCellEffectRefreshUI(int nCellType)
    {
        // Lucky and cave cells refresh the same parts: score, magic slots and the award marker.
        if (nCellType == (int)Games.RichmanDefine.RichmanCellType.LuckyCell)
        {
            InitScore();
            InitMagicItem();
            InitScoreAwardRed();
        }
        else if (nCellType == (int)Games.RichmanDefine.RichmanCellType.CaveCell)
        {
            InitScore();
            InitMagicItem();
            InitScoreAwardRed();
        }
    }

    public void SetRoundDropList(ProtobufPacket.GC_DROP_LIST packet)
    {
        m_RoundDropList = packet;
    }

    public void OnScoreAwardClick()
    {
        m_ScoreAwardWindow.SetActive(true);
    }

    public void OnPresentClick()
    {
        m_PresentWindow.SetActive(true);
    }

    /// <summary>
    /// Rebuilds the map and labels from the data pool and snaps the displayed cell to it. The
    /// packet queue and the pointer state are left as they are.
    /// </summary>
    public void HandleRichmanSync()
    {
        m_CellId = GameManager.PlayerDataPool.RichmanData.ProRichmanData.CellId;
        InitMap();
        InitDice();
        InitScore();
        InitMagicItem();
        InitPrisonNotice();
        InitScoreAwardRed();
    }

    void InitScoreAwardRed()
    {
        m_ScoreAwardRed.SetActive(GameManager.PlayerDataPool.RichmanData.IsHaveScoreAwardCanGet(false));
    }

    public void HandleRichmanScoreAward()
    {
        InitScoreAwardRed();
    }

    public void HandleRichmanPresent()
    {
        InitScoreAwardRed();
    }
}

/// <summary>
/// Holds a step range set in the inspector. OnArrowStop reads m_StepMin and m_StepMax into the dice
/// request, and the choose icon marks the selected range.
/// </summary>
public class RichmanDiceRangeItem : MonoBehaviour
{
    public int m_StepMin = 0;
    public int m_StepMax = 0;
    public GameObject m_ChooseIcon = null;

    public void Init()
    {
        m_ChooseIcon.SetActive(false);
    }

    public void UpdateChoose(bool bChoose)
    {
        m_ChooseIcon.SetActive(bChoose);
    }
}

/// <summary>
/// One magic slot, filled by RichmanController.InitMagicItem. A click forwards its id back to the
/// controller.
/// </summary>
public class RichmanMagicItem : MonoBehaviour
{
    public UISprite m_MagicIcon = null;
    public UILabel m_CountLabel = null;
    public GameObject m_BtnOn = null;

    int m_MagicId = -1;

    public void Init(int nMagicId, int nCount)
    {
        // If the magic id has no row, the slot keeps its previous display and id.
        Tab_RichmanMagic tMagicLine = TableManager.GetRichmanMagicByID(nMagicId, 0);
        if (tMagicLine == null)
        {
            return;
        }

        m_MagicIcon.spriteName = tMagicLine.Icon;
        // Slots with a count of zero are tinted cyan. m_BtnOn is shown for the magic recorded as
        // in use.
        m_MagicIcon.color = (nCount > 0 ? Color.white : Color.cyan);
        m_CountLabel.text = nCount.ToString();

        m_BtnOn.SetActive(nMagicId == GameManager.PlayerDataPool.RichmanData.ProRichmanData.UseMagicId);
        m_MagicId = nMagicId;
    }

    public void OnItemClick()
    {
        if (RichmanController.Instance != null)
        {
            RichmanController.Instance.HandleMagicItemClick(m_MagicId);
        }
    }
}
