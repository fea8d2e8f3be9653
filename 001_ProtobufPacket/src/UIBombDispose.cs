/*
 * Drives the bomb-disposal widget through HIDE, BTN and DISPOSING states. Each state shows either
 * the start button, the progress slider, or neither. A coroutine polls every 0.5 s in day waves
 * for the nearest live bomb in range, and shows the button or hides the widget. Clicking start or
 * reaching a bomb begins a disposal on that BombObj. Battle events, cancel and finish calls then
 * leave the DISPOSING state again. The CurState setter is the only place that toggles the two
 * roots, and mNearestBomb is the bomb every action applies to.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Games.Table;
using Games.GlobeDefine;
using Games.LogicObj;

public class UIBombDispose : MonoBehaviour
{
    /// <summary>
    /// INVALID is only the initial value; moving from it to HIDE makes the setter apply visibility
    /// the first time.
    /// </summary>
    private enum State
    {
        INVALID = 0,
        HIDE = 1,
        BTN = 2,
        DISPOSING = 3,
    }

    [SerializeField] private GameObject mBtnRoot;
    [SerializeField] private GameObject mSliderRoot;
    [SerializeField] private UITweener mTween;

    private BombObj mNearestBomb = null;
    private State mState = State.INVALID;

    private void OnEnable()
    {
        // The tween length is the configured operation time divided by 1000.
        mTween.duration = GlobeVar._GameConfig.BombDisposalOpTime / 1000;
        BombBattleData.sDelOnWaveStart += OnWaveStart;
        BombBattleData.sDelOnUpdateBomb += OnUpdateBomb;

        // Entering HIDE only from INVALID keeps an existing BTN or DISPOSING state across
        // re-enables.
        if (CurState == State.INVALID) CurState = State.HIDE;
        StartCoroutine(CheckBomb());
    }

    private void OnDisable()
    {
        BombBattleData.sDelOnWaveStart -= OnWaveStart;
        BombBattleData.sDelOnUpdateBomb -= OnUpdateBomb;
    }

    private void OnWaveStart(BombBattleData data, bool exploded)
    {
        CurState = State.HIDE;
    }

    private void OnUpdateBomb(ProtobufPacket.DisposeOp op, ProtobufPacket._Bomb bomb, ProtobufPacket._BombDisposalInfo di)
    {
        // Reacts only while disposing, and only to disposal info about the local player; any op
        // other than START counts as an interruption.
        if (CurState != State.DISPOSING || LoginData.user == null) return;

        if (di == null || di.playerGuid != LoginData.user.guid) return;

        if (op != ProtobufPacket.DisposeOp.START)
        {
            OnInterrupted();
        }
    }

    private void OnInterrupted()
    {
        // Returns with the state untouched when there is no battle data, when the wave has
        // started, or when the wave row is missing. Otherwise day waves go back to the button if a
        // bomb with a non-negative index is tracked, and night waves hide. Any other environment
        // leaves the state as it is, but still resets the animation.
        if (CurState != State.DISPOSING) return;

        BombBattleData data = GameManager.PlayerDataPool.BombBattleData;
        if (data == null || data.WaveStarted)
        {
            return;
        }

        Tab_BombWave tabWave = TableManager.GetBombWaveByID(data.WaveId, 0);
        if (tabWave == null)
        {
            return;
        }

        switch ((SCENE_ENVIRONMENT_TYPE)tabWave.Environment)
        {
            case SCENE_ENVIRONMENT_TYPE.DAY:
                if (mNearestBomb == null || mNearestBomb.Index < 0)
                {
                    CurState = State.HIDE;
                }
                else
                {
                    CurState = State.BTN;
                }
                break;
            case SCENE_ENVIRONMENT_TYPE.NIGHT:
                CurState = State.HIDE;
                break;
        }

        if (ObjManager.MainPlayer != null)
        {
            ObjManager.MainPlayer.PlayAnim((int)Obj_Char.MOTION.NORMAL_STAND, blend: true, ignoreSame: true);
        }
    }

    public void OnClickStart()
    {
        if (mNearestBomb == null) return;

        // Only works from the button state; if StartDisposal returns false nothing changes.
        if (CurState == State.BTN)
        {
            if (mNearestBomb.StartDisposal())
            {
                CurState = State.DISPOSING;
                if (ObjManager.MainPlayer != null)
                {
                    if (ObjManager.MainPlayer.IsMoving)
                    {
                        ObjManager.MainPlayer.StopMove();
                    }

                    ObjManager.MainPlayer.PlayAnim((int)Obj_Char.MOTION.INTERACT, blend: true, ignoreSame: true);
                    ObjManager.MainPlayer.FaceTo(mNearestBomb.Position);
                }
            }
        }
    }

    public void OnCancel()
    {
        if (mNearestBomb == null) return;

        if (mState == State.DISPOSING)
        {
            mNearestBomb.CancelDisposal();
            State nextState = State.HIDE;

            BombBattleData data = GameManager.PlayerDataPool.BombBattleData;
            if (data != null)
            {
                Tab_BombWave tabWave = TableManager.GetBombWaveByID(data.WaveId, 0);
                // After a cancel, day waves show the button again and every other case hides the
                // widget.
                if (tabWave != null && tabWave.Environment == (int)SCENE_ENVIRONMENT_TYPE.DAY)
                {
                    nextState = State.BTN;
                }
            }
            CurState = nextState;

            // The stand animation is played only if the player is still in the interact motion, so
            // a move that triggered the cancel keeps its own animation.
            if (ObjManager.MainPlayer != null && ObjManager.MainPlayer.CurAnimId == (int)Obj_Char.MOTION.INTERACT)
            {
                ObjManager.MainPlayer.PlayAnim((int)Obj_Char.MOTION.NORMAL_STAND, blend: true, ignoreSame: true);
            }
        }
    }

    public void OnFinished()
    {
        if (mNearestBomb == null) return;

        if (mState == State.DISPOSING)
        {
            mNearestBomb.FinishDisposal();
            // Always returns to BTN, whatever the environment; the next poll corrects it if the
            // bomb is no longer valid.
            CurState = State.BTN;

            if (ObjManager.MainPlayer != null)
            {
                ObjManager.MainPlayer.PlayAnim((int)Obj_Char.MOTION.NORMAL_STAND, blend: true, ignoreSame: true);
            }
        }
    }

    public void OnMainPlayerStartMoving()
    {
        // Moving away counts as cancelling the disposal.
        OnCancel();
    }

    public void OnMainPlayerReachBomb(BombObj bo)
    {
        if (bo == null) return;

        // While the disposal cooldown runs, reaching a bomb starts nothing.
        if (GameManager.CDManager.GetCoolDown(COOLDOWN_TYPE.BOMB_DISPOSAL)) return;

        // The reached bomb replaces the tracked one even when StartDisposal fails. No BTN state is
        // required first.
        mNearestBomb = bo;
        if (mNearestBomb.StartDisposal())
        {
            CurState = State.DISPOSING;
            if (ObjManager.MainPlayer != null)
            {
                ObjManager.MainPlayer.PlayAnim((int)Obj_Char.MOTION.INTERACT, blend: true, ignoreSame: true);
                ObjManager.MainPlayer.FaceTo(mNearestBomb.Position);
            }
        }
    }

    private IEnumerator CheckBomb()
    {
        while (true)
        {
            yield return new WaitForSeconds(0.5f);

            BombBattleData data = GameManager.PlayerDataPool.BombBattleData;
            // Missing data, a missing wave row, a non-day wave, or no bomb scene or main player
            // skip the poll and leave the state unchanged.
            if (data == null) continue;

            Tab_BombWave tabWave = TableManager.GetBombWaveByID(data.WaveId, 0);
            if (tabWave == null) continue;
            if (tabWave.Environment != (int)SCENE_ENVIRONMENT_TYPE.DAY) continue;

            BombScene scene = GameManager.CurScene as BombScene;
            if (scene == null || ObjManager.MainPlayer == null) continue;

            BombObj bo = null;
            float dist = 0f;
            if (scene.GetNearestAliveBomb(out bo, out dist) && dist <= GlobeVar._GameConfig.BombDisposalDist)
            {
                if (data.PlayerAlive(ObjManager.MainPlayer.GUID))
                {
                    // While disposing, the state and tracked bomb are kept so the running disposal
                    // is not retargeted.
                    if (CurState != State.DISPOSING)
                    {
                        CurState = State.BTN;
                        mNearestBomb = bo;
                    }
                    continue;
                }
            }

            // Reached when no live bomb is within BombDisposalDist or the local player is dead.
            // This also hides the widget in the middle of a disposal.
            CurState = State.HIDE;
            mNearestBomb = null;
        }
    }

    private State CurState
    {
        get
        {
            return mState;
        }

        set
        {
            // Re-assigning the current state is a no-op, so repeated polls don't toggle the roots.
            // INVALID has no case and changes no visibility.
            if (mState == value) return;

            mState = value;

            switch (mState)
            {
                case State.HIDE:
                    {
                        mBtnRoot.SetActive(false);
                        mSliderRoot.SetActive(false);
                    }
                    break;
                case State.BTN:
                    {
                        mBtnRoot.SetActive(true);
                        mSliderRoot.SetActive(false);
                    }
                    break;
                case State.DISPOSING:
                    {
                        mSliderRoot.SetActive(true);
                        mBtnRoot.SetActive(false);
                    }
                    break;
            }
        }
    }
}
