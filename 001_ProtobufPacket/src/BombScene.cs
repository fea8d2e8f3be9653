/*
 * Drives the client side of a real-time bomb battle scene. Loading fetches two effects and
 * pre-builds pools of big bombs, small bombs and squares that share those effect instances. On
 * entry the scene subscribes to five static BombBattleData events. Those handlers mostly record
 * state in CurState, mNextWave and mExploded, and the Run coroutine consumes it wave by wave. Each
 * wave hides everything, switches the environment, waits on calibrated timestamps measured from
 * the wave start, and rebuilds bombs; in environment 1 it also plays the warning and explosion
 * sequence. OnLeaveScene unsubscribes, resets the battle data and cleans every pooled object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games;
using Games.Table;
using ProtobufPacket;

public class BombScene : RealTimeScene
{
    /// <summary>
    /// Anchor for grid coordinates, created in OnEnterScene as a child of this scene and offset by
    /// the configured bomb scene offsets; GridToPos builds every position from it.
    /// </summary>
    Transform mLogicOrigin;
    public Transform LogicOrigin { get { return mLogicOrigin; } }

    /// <summary>
    /// Keyed by bomb index. OnLoadTargetObject preloads keys 0-7 (big) and 0-29 (small), and
    /// RefreshBomb adds an entry for any further index found in the battle data. Big bombs are
    /// removed once OnUpdateBomb finds them no longer alive.
    /// </summary>
    Dictionary<int, BombObj> mBigBombs = new Dictionary<int, BombObj>();
    Dictionary<int, BombObj> mSmallBombs = new Dictionary<int, BombObj>();
    /// <summary>
    /// Matched to mData.Squares by list position; five are preloaded and RefreshBomb appends more
    /// when the data holds more.
    /// </summary>
    List<BombSquare> mBombSquare = new List<BombSquare>();

    BombBattleData mData;

    /// <summary>
    /// Single shared instances of the two loaded effects, handed to every bomb and square; each
    /// stays null if its table row or bundle was missing.
    /// </summary>
    GameObject mEffWarningIns;
    GameObject mEffExplodeIns;

    /// <summary>
    /// Wave ID handed from OnWaveStart to Run; -1 means no new wave yet, and Run blocks on it in
    /// the WAVE state.
    /// </summary>
    int mNextWave;
    /// <summary>
    /// Set by OnWaveStart and consumed once per wave by Run; when true, a night wave skips bomb
    /// placement, countdown, warning and explosion.
    /// </summary>
    bool mExploded;
    /// <summary>
    /// Stays true until the first wave runs, forcing the day/night UI switch on that wave even if
    /// the environment type already matches.
    /// </summary>
    bool bFirst = true;

    /// <summary>
    /// Run loops until QUIT; READY idles and WAVE plays one wave per pass.
    /// </summary>
    enum State
    { NONE, READY, WAVE, AWARD, QUIT }
    State mState;
    State CurState { get { return mState; } set { mState = value; } }

    public override Games.GlobeDefine.SCENETYPE GetSceneType()
    {
        return Games.GlobeDefine.SCENETYPE.BOMB;
    }

    /// <summary>
    /// Polled by CustomLoading and cleared by OnLoadTargetObject. It only becomes true if at least
    /// one effect row exists, so with neither row the wait loop ends at once.
    /// </summary>
    bool mCustomLoading = false;
    public override IEnumerator CustomLoading()
    {
        // Both effects go into one task so OnLoadTargetObject runs once with both tagged results;
        // the tags here must match the ones read there.
        BundleTask task = new BundleTask(OnLoadTargetObject);
        task.queue = 500;

        Tab_Effect eff = Games.Table.TableManager.GetEffectByID(1176, 0);
        if (null != eff)
        {
            mCustomLoading = true;
            task.Add(BundleTask.BundleType.EFFECT, eff.EffectName, "warning", false);
        }

        eff = Games.Table.TableManager.GetEffectByID(1175, 0);
        if (null != eff)
        {
            mCustomLoading = true;
            task.Add(BundleTask.BundleType.EFFECT, eff.EffectName, "explosure", false);
        }

        AssetManager.LoadBundle(task);
        // Waits for the bundle callback, then one more second before loading completes.
        while (mCustomLoading == true)
            yield return null;

        yield return new WaitForSeconds(1);
    }

    /// <summary>
    /// Bundle callback. It instantiates each effect that loaded and caches its source asset, then
    /// pre-creates 8 big bombs, 30 small bombs and 5 squares sharing those instances. The pools are
    /// built even when an effect is missing, with null passed in its place. Clearing mCustomLoading
    /// last releases CustomLoading's wait only after the pools exist.
    /// </summary>
    public void OnLoadTargetObject(BundleTask task)
    {
        Object objWarning = task.GetFinishObjByTag("warning");
        if (objWarning != null)
        {
            AssetManager.CacheAsset(objWarning, false);
            mEffWarningIns = Object.Instantiate(objWarning) as GameObject;
        }

        Object objExplode = task.GetFinishObjByTag("explosure") as GameObject;
        if (objExplode != null)
        {
            AssetManager.CacheAsset(objExplode, false);
            mEffExplodeIns = Object.Instantiate(objExplode) as GameObject;
        }

        for (int ix = 0; ix < 8; ++ix)
        {
            BombObj bo = new BombObj();
            bo.PreLoad(ix, true, mEffWarningIns, mEffExplodeIns);
            mBigBombs[ix] = bo;
        }

        for (int iz = 0; iz < 30; ++iz)
        {
            BombObj bo = new BombObj();
            bo.PreLoad(iz, false, mEffWarningIns, mEffExplodeIns);
            mSmallBombs[iz] = bo;
        }

        for (int index = 0; index < 5; ++index)
        {
            BombSquare bomsquare = new BombSquare();
            bomsquare.Create(mEffWarningIns, mEffExplodeIns);
            mBombSquare.Add(bomsquare);
        }

        mCustomLoading = false;
    }

    public override void OnLoadGameUI()
    {
        UIManager.ShowUI(UIInfo.JoyStick);
        UIManager.ShowUI(UIInfo.CenterNoticeEx);
        UIManager.ShowUI(UIInfo.UIBombGame);
        // The callback refreshes the player frame into bomb mode only when the UI opened and its
        // controller exists.
        UIManager.ShowUI(UIInfo.PlayerFrame, (bSuccess, param) =>
        {
            if (false == bSuccess || null == PlayerFrameController.Instance())
            {
                return;
            }
            PlayerFrameController.Instance().RefreshAsMode(PlayerFrameController.Mode.BOMB);
        });
    }

    public override void OnCloseGameUI()
    {
        UIManager.CloseUI(UIInfo.JoyStick);
        UIManager.CloseUI(UIInfo.CenterNoticeEx);
        UIManager.CloseUI(UIInfo.UIBombGame);
        // Also closes the end and rank panels, which this scene does not open itself.
        UIManager.CloseUI(UIInfo.UIBombEnd);
        UIManager.CloseUI(UIInfo.UIBombRank);
        UIManager.CloseUI(UIInfo.PlayerFrame);
    }

    public override void OnEnterScene(bool bSameSceneResource)
    {
        base.OnEnterScene(bSameSceneResource);

        // origin
        GameObject ins = new GameObject();
        // Parenting to the scene ties the origin's lifetime and world position to this scene.
        mLogicOrigin = ins.transform;
        mLogicOrigin.parent = this.transform;
        mLogicOrigin.localPosition = new Vector3(Games.GlobeDefine.GlobeVar._GameConfig.BombSceneOffsetX, Games.GlobeDefine.GlobeVar._GameConfig.BombSceneOffsetY, Games.GlobeDefine.GlobeVar._GameConfig.BombSceneOffsetZ);

        // 特殊的点击屏蔽
        if (null != GameManager.InputManager)
        {
            // Replaces the input manager's click hook so clicks on big bombs become move orders
            // (see OnClickObj).
            GameManager.InputManager.onClickObj = OnClickObj;
        }

        // data
        mData = GameManager.PlayerDataPool.BombBattleData;

        // The delegates are static, so every handler added here must be removed in OnLeaveScene or
        // it would keep calling this scene after it is gone.
        BombBattleData.sDelOnWaveStart += OnWaveStart;
        BombBattleData.sDelOnBattleStart += OnBattleStart;
        BombBattleData.sDelOnPlayerHurt += OnPlayerHurt;
        BombBattleData.sDelOnUpdateBomb += OnUpdateBomb;
        BombBattleData.sDelOnBattleFinished += OnBattleFinished;
    }

    public override void OnEnterSceneDone()
    {
        base.OnEnterSceneDone();

        // Without battle data the scene neither reports readiness nor starts Run.
        if (null == mData)
            return;

        GameManager.PlayerDataPool.BombBattleData.MatchInfo = null;
        // Clears the pending match info and tells the server loading is finished, before the wave
        // loop starts.
        BombBattleData.SendEnterSceneFinished();

        CurState = State.NONE;
        // Started by name so OnBattleFinished can stop it with StopCoroutine("Run"); in NONE it
        // idles until a battle event changes the state.
        StartCoroutine("Run");
    }

    public override void OnLeaveScene()
    {
        BombBattleData.sDelOnWaveStart -= OnWaveStart;
        BombBattleData.sDelOnBattleStart -= OnBattleStart;
        BombBattleData.sDelOnPlayerHurt -= OnPlayerHurt;
        BombBattleData.sDelOnUpdateBomb -= OnUpdateBomb;
        BombBattleData.sDelOnBattleFinished -= OnBattleFinished;

        BombBattleData data = GameManager.PlayerDataPool.BombBattleData;
        // Battle data is reset before the pools are cleaned, after the handlers are gone, so no
        // event can refill the pools during teardown.
        if (null != data)
            data.Reset();

        foreach (KeyValuePair<int, BombObj> kv in mBigBombs)
        {
            kv.Value.Clean();
        }
        mBigBombs.Clear();

        foreach (KeyValuePair<int, BombObj> kv in mSmallBombs)
        {
            kv.Value.Clean();
        }
        mSmallBombs.Clear();

        foreach (BombSquare bomsquare in mBombSquare)
        {
            bomsquare.Clean();
        }
        mBombSquare.Clear();

        base.OnLeaveScene();
    }

    //─────────────────────────────────
    // Custom

    bool OnClickObj(Games.LogicObj.Obj_Char c, RaycastHit hit, bool isDoubleClick)
    {
        // A click on a big bomb, with a main player present, moves the player toward it and
        // records it as the move target; the method returns true only in that case.
        if (null != c && c.IsBigBomb && null != Games.LogicObj.ObjManager.MainPlayer)
        {
            Games.LogicObj.ObjManager.MainPlayer.MoveTo(c, -1f, 1004);
            Games.LogicObj.ObjManager.MainPlayer.MoveTarget = c.gameObject;
            return true;
        }
        else
        {
            return false;
        }
    }

    //─────────────────────────────────
    // 炸弹相关

    void OnBattleStart(bool fromStart)
    {
        // Puts Run into READY and clears the wave handoff. When fromStart is false, it also
        // replays each player's dead or stunned visuals from the current data.
        CurState = State.READY;
        mNextWave = -1;
        mExploded = false;

        if (false == fromStart && null != mData)
        {
            foreach (_BombPlayer bp in mData.Players)
            {
                RefreshPlayerModel(bp);
                PlayHurtAnim(bp);
            }
        }
    }

    void OnWaveStart(BombBattleData data, bool exploded)
    {
        // Only records the wave; Run picks it up on a later frame, so several calls before then
        // leave just the last wave ID.
        CurState = State.WAVE;
        mNextWave = data.WaveId;
        mExploded = exploded;
    }

    public void OnPlayerHurt(_BombPlayer bp)
    {
        RefreshPlayerModel(bp);
        PlayHurtAnim(bp);
    }

    void RefreshPlayerModel(_BombPlayer bp)
    {
        if (null == bp)
            return;

        // Only dead players change: they get animation 0 and avatar 191. The local player is
        // matched by guid against LoginData.user, and others are looked up by guid.
        if (false == BombBattleData.PlayerAlive(bp))
        {
            if (null != LoginData.user && LoginData.user.guid == bp.guid && null != Games.LogicObj.ObjManager.MainPlayer)
            {
                Games.LogicObj.ObjManager.MainPlayer.PlayAnim(0, true, true);
                Games.LogicObj.ObjManager.MainPlayer.ChangeAvatar(191);
            }
            else
            {
                Games.LogicObj.Obj_Player p = Games.LogicObj.ObjManager.FindOtherPlayerByGuid(bp.guid);
                if (null != p)
                {
                    p.PlayAnim(0, true, true);
                    p.ChangeAvatar(191);
                }
            }
        }
    }

    bool PlayHurtAnim(_BombPlayer bp)
    {
        if (null == bp)
            return false;

        // Returns true only when the player is stunned and a matching object was found; the local
        // player's movement is also stopped before animation 91 plays.
        if (BombBattleData.PlayerInStun(bp))
        {
            if (null != LoginData.user && LoginData.user.guid == bp.guid && null != Games.LogicObj.ObjManager.MainPlayer)
            {
                Games.LogicObj.ObjManager.MainPlayer.StopMove(true);
                Games.LogicObj.ObjManager.MainPlayer.PlayAnim(91, true, true);
                return true;
            }
            else
            {
                Games.LogicObj.Obj_Player p = Games.LogicObj.ObjManager.FindOtherPlayerByGuid(bp.guid);
                if (null != p)
                {
                    p.PlayAnim(91, true, true);
                    return true;
                }
            }
        }
        return false;
    }

    void OnUpdateBomb(DisposeOp op, _Bomb bomb, _BombDisposalInfo di)
    {
        if (null == bomb || null == di)
            return;

        // Null bomb or disposal info is dropped here before the index-based overload runs.
        OnUpdateBomb(op, bomb.index, di);
    }

    public void OnUpdateBomb(DisposeOp op, int index, _BombDisposalInfo di)
    {
        // Searches big bombs only. A bomb that is no longer Alive is disposed and removed, leaving
        // bomb null. The loop breaks right after Remove, so enumeration never continues over the
        // changed dictionary.
        BombObj bomb = null;
        foreach (KeyValuePair<int, BombObj> kv in mBigBombs)
        {
            if (null != kv.Value && kv.Value.Index == index)
            {
                if (false == kv.Value.Alive)
                {
                    kv.Value.Disposed();
                    mBigBombs.Remove(kv.Key);
                }
                else
                {
                    bomb = kv.Value;
                }

                break;
            }
        }

        // The acting player is looked up among other players first, falling back to the main
        // player when the guid is the logged-in user's.
        Games.LogicObj.Obj_Player p = Games.LogicObj.ObjManager.FindOtherPlayerByGuid(di.playerGuid);
        if (null == p && null != LoginData.user && LoginData.user.guid == di.playerGuid)
        {
            p = Games.LogicObj.ObjManager.MainPlayer;
        }

        if (null != p)
        {
            switch (op)
            {
                case DisposeOp.DOP_START:
                    {
                        // Facing is skipped when the bomb was just removed or has no object; the
                        // disposal animation 55 still plays.
                        if (null != bomb && null != bomb.Obj)
                        {
                            p.FaceTo(bomb.Obj.Position);
                        }
                        p.PlayAnim(55, true, true);
                        break;
                    }
                // Finish and cancel both return the player to animation 0; any other op does
                // nothing.
                case DisposeOp.DOP_FINISH:
                case DisposeOp.DOP_CANCEL:
                    {
                        p.PlayAnim(0, true, true);
                        break;
                    }
            }
        }
    }

    void OnBattleFinished(int star)
    {
        // Ends the wave loop mid-wait, so an explosion or wait in progress is abandoned before the
        // end panel shows.
        StopCoroutine("Run");
        UIBombBattleEnd.Show(star);
        if (null != UIBombGame.Instance())
            UIBombGame.Instance().OnTimeEnd();
    }

    //─────────────────────────────────

    IEnumerator Run()
    {
        while (CurState != State.QUIT)
        {
            switch (CurState)
            {
                case State.READY:
                    {
                        break;
                    }
                case State.WAVE:
                    {
                        // A battle that enters WAVE before any wave ID is supplied blocks here.
                        while (mNextWave == -1)
                            yield return null;

                        BombBattleData data = GameManager.PlayerDataPool.BombBattleData;
                        // A missing data pool or wave table row ends the whole coroutine, not just
                        // this wave.
                        if (null == data)
                            yield break;

                        // hide all
                        HideBombs(mBigBombs);
                        HideBombs(mSmallBombs);
                        HideSquares();

                        Tab_BombWave tabWave = Games.Table.TableManager.GetBombWaveByID(mNextWave, 0);
                        if (null == tabWave)
                        {
                            LogModule.WarningLog("wave null " + mNextWave, true);
                            yield break;
                        }

                        // The handoff fields are copied and cleared first, so an OnWaveStart
                        // arriving during the waits below is kept for the next pass.
                        long WaveStartTime = data.WaveStartTime;
                        mNextWave = -1;
                        bool exploded = mExploded;
                        mExploded = false;

                        // The day/night UI changes on the first wave or whenever the current
                        // environment type differs from the wave's; environment 1 counts as night
                        // and any other value as day.
                        if (true == bFirst || (GameManager.EnvManager.CurEvnTable != null && GameManager.EnvManager.CurEvnTable.EnvirType != tabWave.Environment))
                        {
                            if (1 == tabWave.Environment)
                            {
                                UIBombGame bombGame = UIControllerBase<UIBombGame>.Instance();
                                if (null != bombGame)
                                    bombGame.OnSwitchToNight();
                            }
                            else
                            {
                                UIBombGame bombGame = UIControllerBase<UIBombGame>.Instance();
                                if (null != bombGame)
                                    bombGame.OnSwitchToDay();
                            }
                            bFirst = false;
                        }

                        // The environment is applied every wave, even when the UI switch above was
                        // skipped.
                        GameManager.EnvManager.Switch(tabWave.Environment, false);
                        // Every wait in a wave is an offset from WaveStartTime on the calibrated
                        // clock, checked each frame. With RefreshTime 2000 and ExplodeTime 5000 in
                        // the timestamp's units, bombs appear 2000 after the wave start and
                        // explode 3000 later, at any frame rate. Times already passed on entry
                        // fall through at once.
                        while (Utils.GetCalibratedLoacalTimeStamp() - WaveStartTime < tabWave.RefreshTime)
                            yield return null;

                        // refresh grids
                        if (1 == tabWave.Environment)
                        {
                            // A night wave that has not already exploded plays the full sequence:
                            // place, countdown, warn, wait until ExplodeTime, explode, hide and
                            // shake.
                            if (false == exploded)
                            {
                                // append
                                RefreshBomb(data, tabWave);

                                // time
                                UIBombGame bombGame = UIControllerBase<UIBombGame>.Instance();
                                if (null != bombGame)
                                    bombGame.ShowCountdown();

                                // warning
                                Warning(mBigBombs, true);
                                Warning(mSmallBombs, true);
                                WarningSquare();

                                while (Utils.GetCalibratedLoacalTimeStamp() - WaveStartTime < tabWave.ExplodeTime)
                                    yield return null;

                                // Warnings are turned off before the explosions so both effects do
                                // not show on the same bombs.
                                Warning(mBigBombs, false);
                                Warning(mSmallBombs, false);

                                // 爆炸统一播放
                                Explode(mBigBombs);
                                Explode(mSmallBombs);

                                // hide
                                HideBombs(mBigBombs);
                                HideBombs(mSmallBombs);

                                // Squares explode after the bombs are hidden, followed by a camera
                                // shake of 30 and sound effect 18744.
                                ExplodeSquare();

                                if (null != GameManager.CameraManager)
                                    GameManager.CameraManager.PlayCameraRock(30);
                                GameManager.SoundManager.PlaySoundEffect(18744);
                            }
                            else
                            {
                                // 爆炸有结果则不用等待闪烁之类
                            }
                        }
                        else
                        {
                            // append
                            RefreshBomb(data, tabWave);
                        }

                        // CurState stays WAVE, so after EndTime the next pass waits on mNextWave
                        // for the following wave.
                        while (Utils.GetCalibratedLoacalTimeStamp() - WaveStartTime < tabWave.EndTime)
                            yield return null;
                        break;
                    }
            }

            yield return null;
        }
    }

    /// <summary>
    /// Reads the bomb lists from mData. Big bombs are created or refreshed only while alive; dead
    /// ones simply stay hidden from the earlier HideBombs. Small bombs and squares are placed only
    /// in environment 1, and small bombs are not checked for being alive.
    /// </summary>
    void RefreshBomb(BombBattleData data, Tab_BombWave tabWave)
    {
        if (null == tabWave)
            return;

        // append bombs
        foreach (_Bomb b in mData.BigBombs)
        {
            if (null != b && BombBattleData.BigBombAlive(b))
            {
                BombObj temp;
                // An index not yet pooled gets a new object, and an existing one is refreshed in
                // place, so repeated waves reuse objects.
                if (false == mBigBombs.TryGetValue(b.index, out temp))
                {
                    temp = new BombObj();
                    temp.Create(b.index, b, mEffWarningIns, mEffExplodeIns);
                    mBigBombs.Add(b.index, temp);
                }
                else
                {
                    temp.Refresh(b.index, b);
                }
            }
        }

        if (1 == tabWave.Environment)
        {
            foreach (_Bomb b in mData.SmallBombs)
            {
                if (null == b)
                    continue;

                BombObj temp;
                if (false == mSmallBombs.TryGetValue(b.index, out temp))
                {
                    temp = new BombObj();
                    temp.Create(b.index, b, mEffWarningIns, mEffExplodeIns);
                    mSmallBombs.Add(b.index, temp);
                }
                else
                {
                    temp.Refresh(b.index, b);
                }
            }

            // Square
            for (int index = 0; index < mData.Squares.Count; index++)
            {
                // Squares pair with data entries by position. The pool grows when data has more
                // entries than the preloaded five, and pool entries beyond the data count stay
                // hidden from HideSquares.
                if (index < mBombSquare.Count)
                {
                    mBombSquare[index].Refresh(mData.Squares[index]);
                }
                else
                {
                    // 创建时做特殊判断 会出现 不同步

                    BombSquare temp = new BombSquare();
                    temp.Create(mEffWarningIns, mEffExplodeIns);
                    temp.Refresh(mData.Squares[index]);
                    mBombSquare.Add(temp);
                }
            }
        }
    }

    /// <summary>
    /// HideBombs, Warning and Explode apply one call to every non-null pooled bomb, alive or not;
    /// state is left to the bomb objects.
    /// </summary>
    void HideBombs(Dictionary<int, BombObj> dic)
    {
        foreach (KeyValuePair<int, BombObj> kv in dic)
        {
            if (null == kv.Value)
                continue;

            kv.Value.Hide();
        }
    }

    void Warning(Dictionary<int, BombObj> dic, bool show)
    {
        foreach (KeyValuePair<int, BombObj> kv in dic)
        {
            if (null == kv.Value)
                continue;

            kv.Value.Warning(show);
        }
    }

    void Explode(Dictionary<int, BombObj> dic)
    {
        foreach (KeyValuePair<int, BombObj> kv in dic)
        {
            if (null == kv.Value)
                continue;

            kv.Value.Explode();
        }
    }

    void HideSquares()
    {
        // The three square helpers mirror the bomb helpers over the square list, skipping null
        // entries.
        foreach (BombSquare bs in mBombSquare)
        {
            if (null == bs)
                continue;

            bs.Hide();
        }
    }

    void WarningSquare()
    {
        foreach (BombSquare bs in mBombSquare)
        {
            if (null == bs)
                continue;

            bs.Warning();
        }
    }

    void ExplodeSquare()
    {
        foreach (BombSquare bs in mBombSquare)
        {
            if (null == bs)
                continue;

            bs.Explode();
        }
    }

    //────────────────────────────────────────

    /// <param name="dist">Main player distannce</param>
    public bool GetNearestAliveBomb(out BombObj ret, out float dist)
    {
        // dist starts at float.MaxValue, so the first alive big bomb always wins. Because the test
        // is <=, a later bomb at equal distance replaces an earlier one. It returns false, with
        // dist still MaxValue, when there is no main player or no alive big bomb.
        ret = null;
        dist = float.MaxValue;

        if (null == Games.LogicObj.ObjManager.MainPlayer)
            return false;

        bool found = false;
        foreach (KeyValuePair<int, BombObj> kv in mBigBombs)
        {
            if (null == kv.Value)
                continue;

            float d = Vector3.Distance(Games.LogicObj.ObjManager.MainPlayer.Position, kv.Value.Position);
            if (d <= dist && kv.Value.Alive)
            {
                ret = kv.Value;
                dist = d;
                found = true;
            }
        }
        return found;
    }

    //────────────────────────────────────────

    public static bool GridValidX(int x)
    {
        // Half-open range: the minimum is inclusive and the maximum exclusive, so with MinX 0 and
        // MaxX 20, x = 19 is valid and 20 is not.
        return x >= Games.GlobeDefine.GlobeVar._GameConfig.BombMapMinX && x < Games.GlobeDefine.GlobeVar._GameConfig.BombMapMaxX;
    }

    public static bool GridValidZ(int z)
    {
        return z >= Games.GlobeDefine.GlobeVar._GameConfig.BombMapMinZ && z < Games.GlobeDefine.GlobeVar._GameConfig.BombMapMaxZ;
    }

    public static bool GridValid(int x, int z)
    {
        return GridValidX(x) && GridValidZ(z);
    }

    /// <summary>
    /// Keeps v inside the same half-open range: with min 0 and max 20, -3 becomes 0 and 25 becomes
    /// 19. If max &lt;= min both tests can fire, e.g. min 5, max 5 takes 3 to 5 and then to 4.
    /// </summary>
    public static void Clamp(ref int v, int min, int max)
    {
        if (v < min)
            v = min;
        if (v >= max)
            v = max - 1;
    }

    /// <summary>
    /// One world unit per cell, added to the origin's world x and z; y comes from the origin, or is
    /// 0 when there is none (before OnEnterScene). For example, origin (10, 2, -5) and cell (3, 4)
    /// give (13, 2, -1).
    /// </summary>
    public Vector3 GridToPos(int x, int z)
    {
        Vector3 pos = Vector3.zero;
        if (null == LogicOrigin)
        {
            pos.x = x;
            pos.z = z;
        }
        else
        {
            pos = LogicOrigin.position;
            pos.x += x;
            pos.z += z;
        }
        return pos;
    }

    /// <summary>
    /// Same mapping for positions between cells.
    /// </summary>
    public Vector3 GridToPos(float x, float z)
    {
        Vector3 pos = Vector3.zero;
        if (null == LogicOrigin)
        {
            pos.x = x;
            pos.z = z;
        }
        else
        {
            pos = LogicOrigin.position;
            pos.x += x;
            pos.z += z;
        }
        return pos;
    }

    public BombObj FindBombObj(Games.LogicObj.Obj_Char objChar)
    {
        // Compares the character by reference against each big bomb's Obj; small bombs are not
        // searched, and removed big bombs can no longer be found.
        if (null == objChar)
            return null;

        foreach (KeyValuePair<int, BombObj> kv in mBigBombs)
        {
            if (null == kv.Value)
                continue;

            if (objChar == kv.Value.Obj)
                return kv.Value;
        }
        return null;
    }

    //---------------------------------
    // 炸弹
    static UIManager.OnOpenUIDelegate bls = null;
}
