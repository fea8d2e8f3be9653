/*
 * Runs the in-battle bomb HUD. It subscribes to BombBattleData events to update HP pips, the
 * alive-player count, the count of live big bombs, and the wave panels. Every frame it recomputes
 * the countdown to the next day/night switch, the environment fill, and the total battle timer.
 * Main-player movement and bomb-reach notifications are validated here and passed on to the
 * embedded UIBombDispose. Battle data is captured once per enable and may be null, so most
 * handlers check it first.
 */
using System;
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;

public class UIBombGame : UIControllerBase<UIBombGame>
{
    [SerializeField] private GameObject mWaveInfoRoot;
    [SerializeField] private GameObject mRankBtn;
    [SerializeField] private GameObject mHurt;
    [SerializeField] private GameObject mCountDown;
    [SerializeField] private UISprite mEnvironment;
    [SerializeField] private StateGroup mEnvStateGroup;
    [SerializeField] private UILabel mWaveCountDown;

    [SerializeField] private UILabel mLeftPlayer;

    public GameObject m_EndTimeRoot;
    [SerializeField] private UILabel m_EndTimer;
    [SerializeField] private UILabel m_BombCount;

    [SerializeField] private GameObject[] mHp;
    [SerializeField] private UIBombDispose mDisposeBtn;

    public BombDis m_RenTips;
    public BombDis m_YaoTips;
    public BombDis m_EndTips;

    /// <summary>
    /// Last environment seen by SetWaveInfo; a change triggers a new switch-time calculation.
    /// </summary>
    private SCENE_ENVIRONMENT_TYPE mLastEnv = SCENE_ENVIRONMENT_TYPE.INVALID;

    private BombBattleData mData;

    /// <summary>
    /// Start and end of the current environment span, used for the countdown and the fill ratio.
    /// </summary>
    private long mLastSwitchEnvTime;
    private long mNextSwitchTime;

    private void Awake()
    {
        UIControllerBase<UIBombGame>.SetInstance(this);
    }

    private void OnEnable()
    {
        mData = GameManager.PlayerDataPool.BombBattleData;
        BombBattleData.sDelOnBattleStart += OnBattleStart;
        BombBattleData.sDelOnWaveStart += OnWaveStart;
        BombBattleData.sDelOnPlayerHurt += OnPlayerHurt;
        BombBattleData.sDelOnUpdateBomb += OnUpdateBomb;

        m_EndTimer.text = string.Empty;
        m_BombCount.text = string.Empty;
        m_EndTimeRoot.SetActive(false);

    }

    private void OnDisable()
    {
        BombBattleData.sDelOnBattleStart -= OnBattleStart;
        BombBattleData.sDelOnWaveStart -= OnWaveStart;
        BombBattleData.sDelOnPlayerHurt -= OnPlayerHurt;
        BombBattleData.sDelOnUpdateBomb -= OnUpdateBomb;
    }

    private void OnBattleStart(bool fromStart)
    {
        // HP and the player count come from the local player's entry; the start countdown plays
        // only when the event marks a fresh start.
        if (mData == null) return;

        if (LoginData.user == null) return;
        ProtobufPacket._BombPlayer player = mData.GetPlayer(LoginData.user.guid);
        if (player == null) return;

        SetHP(player.hp);
        SetPlayerCount(mData);

        if (fromStart)
        {
            ShowCountdown();
        }
    }

    private void OnUpdateBomb(ProtobufPacket.DisposeOp op, ProtobufPacket._Bomb bomb, ProtobufPacket._BombDisposalInfo di)
    {
        RefreshBombCount();
    }

    private void RefreshBombCount()
    {
        if (mData == null || mData.BigBombs == null) return;

        int alive = 0;
        foreach (ProtobufPacket._Bomb big in mData.BigBombs)
        {
            if (BombBattleData.BigBombAlive(big))
            {
                alive++;
            }
        }

        // Shows live big bombs over the total, for example 3 of 5 alive gives "3/5".
        m_BombCount.text = string.Format("{0}/{1}", alive, mData.BigBombs.Count);
    }

    private void OnWaveStart(BombBattleData data, bool exploded)
    {
        mWaveInfoRoot.SetActive(true);
        mRankBtn.SetActive(true);

        if (data != null && mData != null)
        {
            SetWaveInfo(mData.WaveId, mData.WaveStartTime, data.StartTime);
        }
        RefreshBombCount();
    }

    private void OnPlayerHurt(ProtobufPacket._BombPlayer hurt)
    {
        // The player count refreshes for anyone hurt, but HP and the hurt effect apply only to the
        // local player.
        SetPlayerCount(mData);

        if (mData == null || hurt == null || LoginData.user == null || LoginData.user.guid != hurt.guid) return;
        SetHP(hurt.hp);
        PlayerHurt();
    }

    public void OnMainPlayerStartMoving()
    {
        mDisposeBtn.OnMainPlayerStartMoving();
    }

    public void OnMainPlayerReachBomb(Obj_Char bomb)
    {
        // The bomb must be within BombDisposalDist, the wave must be a day wave, the bomb must map
        // to a BombObj, and both the local player and that big bomb must be alive before the
        // dispose widget is told.
        if (bomb == null || Games.LogicObj.ObjManager.MainPlayer == null || Vector3.Magnitude(bomb.Position - Games.LogicObj.ObjManager.MainPlayer.Position) > GlobeVar._GameConfig.BombDisposalDist) return;

        if (mData == null) return;

        Tab_BombWave tabWave = TableManager.GetBombWaveByID(mData.WaveId, 0);
        if (tabWave == null) return;
        if (tabWave.Environment != (int)SCENE_ENVIRONMENT_TYPE.DAY) return;

        BombScene scene = GameManager.CurScene as BombScene;
        if (scene == null) return;

        BombObj bo = scene.FindBombObj(bomb);
        if (bo == null) return;

        if (LoginData.user == null) return;
        ProtobufPacket._BombPlayer player = mData.GetPlayer(LoginData.user.guid);
        if (player == null || !BombBattleData.PlayerAlive(player) || !BombBattleData.BigBombAlive(bo.BombData)) return;

        mDisposeBtn.OnMainPlayerReachBomb(bo);
    }

    private void Update()
    {
        // Refreshed every frame so both timers tick down between server events.
        if (mData != null)
        {
            SetWaveInfo(mData.WaveId, mData.WaveStartTime, mData.StartTime);
        }
    }

    private void SetHP(int hp)
    {
        // The first hp pips are shown and the rest hidden. With 3 pips, hp 2 shows two, hp 0 or
        // less shows none, and hp above 3 shows all.
        int i = 0;
        foreach (GameObject go in mHp)
        {
            go.SetActive(i < hp);
            ++i;
        }
    }

    private void SetWaveInfo(int waveid, long wavestarttime, long startTime)
    {
        Tab_BombWave tabWave = TableManager.GetBombWaveByID(waveid, 0);
        if (tabWave == null) return;

        // Recomputes only when the environment changes, so consecutive waves with one environment
        // share a single switch time.
        if (tabWave.Environment != (int)mLastEnv)
        {
            mLastEnv = (SCENE_ENVIRONMENT_TYPE)tabWave.Environment;
            mLastSwitchEnvTime = wavestarttime;

            int sec = 50;
            Tab_BombWave tab = tabWave;
            mNextSwitchTime = wavestarttime + tabWave.EndTime;
            // Walks the NextWave chain and adds EndTime while the environment stays the same,
            // stopping after 50 waves. Example: a wave starting at T with EndTime 20, followed by
            // a same-environment wave with EndTime 15 and then a different one, gives T + 35.
            while (tab.NextWave != -1 && sec > 0)
            {
                tab = TableManager.GetBombWaveByID(tab.NextWave, 0);
                if (tab == null) break;
                if (tab.Environment != tabWave.Environment) break;

                mNextSwitchTime += tab.EndTime;
                sec--;
            }

            if (sec <= 0)
            {
                LogModule.ErrorLogFormat("large bomb wave count: cur {0}", waveid);
            }
        }

        m_EndTimeRoot.SetActive(true);
        long timecountdown = mNextSwitchTime - GameManager.ServerAnsiTime;
        if (timecountdown < 0) timecountdown = 0;

        mWaveCountDown.text = string.Format("00:{0:00}", timecountdown);
        // Environment 0 selects the "ren" state; any other value selects "yao".
        mEnvStateGroup.ChangeState(tabWave.Environment == 0 ? "ren" : "yao");

        // The fill is the remaining share of the span; 14 s left of a 35 s span gives 0.4. A
        // zero-length span skips the division.
        if (mNextSwitchTime - mLastSwitchEnvTime != 0)
        {
            mEnvironment.fillAmount = (float) timecountdown / (mNextSwitchTime - mLastSwitchEnvTime);
        }
        // Callers check mData before calling, which this line needs. The remaining seconds show as
        // m:ss, so 125 becomes "2:05".
        long gmCountTime = mData.EndTime - GameManager.ServerAnsiTime;
        int gmTime = (int)(gmCountTime <= 0 ? 0 : gmCountTime);
        int Mins = gmTime / 60;
        int Secs = gmTime % 60;
        m_EndTimer.text = Secs < 10 ? string.Format("{0}:0{1}", Mins, Secs) : string.Format("{0}:{1}", Mins, Secs);
    }

    private void SetPlayerCount(BombBattleData data)
    {
        if (data == null) return;

        mLeftPlayer.text = string.Format("{0}/{1}", data.AlivePlayerCount, data.PlayerCount);
    }

    private void PlayerHurt()
    {
        mHurt.SetActive(true);
    }

    public void ShowCountdown()
    {
        mCountDown.SetActive(true);
    }

    public void ShowRank()
    {
        UIManager.ShowUI(UIInfo.UIBombRank);
    }

    public void OnSwitchToDay()
    {
        m_RenTips.SetActive(null);
    }

    public void OnSwitchToNight()
    {
        m_YaoTips.SetActive(null);
    }

    public void OnTimeEnd()
    {
        // The end tips receive a callback that tries to show the battle-end panel.
        m_EndTips.SetActive(() =>
        {
            UIBombBattleEnd.TryShow();
        });
    }
}
