/*
 * A state machine for one animated scene object, driven by `SceneAnimAction` data. Run picks
 * actions from `moves` by weighted chance and chains them one after another. FadeIn plays `fadeIn`
 * and moves to Run when it finishes. FadeOut plays `fadeOut` and, when done, moves to Invalid;
 * leaving FadeOut deactivates the object. Transitions come from a `SceneAnimGroup`, or from the
 * object itself on enable when `selfPlay` is set. Actions reach back through `CachedTrans`,
 * `anim`, `renderers`, `startTrans` and `ApplyProperty`.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityToolbag;

public class SceneAnimObj : MonoBehaviour
{
    public enum State
    {
        Invalid,
        Run,
        FadeIn,
        FadeOut,
    }

    [Reorderable]
    public SceneAnimAction[] moves;
    public SceneAnimAction fadeOut;
    public SceneAnimAction fadeIn;

    public bool selfPlay;

    /// <summary>
    /// Refilled from `moves` on every enable, so changes to `moves` take effect on the next enable.
    /// </summary>
    private List<SceneAnimAction> allActions = new List<SceneAnimAction>();
    private Transform m_Trans;

    public Transform startTrans;
    private State currState;
    private State lastState;

    public Vector3 startPos;
    public Quaternion startRot;

    public Animation anim { get; set; }
    public Renderer[] renderers { get; set; }

    public Transform CachedTrans
    {
        get { return m_Trans ?? (m_Trans = transform); }
    }

    public SceneAnimAction currAction { get; set; }

    private void Awake()
    {
        anim = GetComponentInChildren<Animation>();
        renderers = GetComponentsInChildren<Renderer>();
        // The start pose is captured once here, and `Reset` restores it.
        startPos = CachedTrans.position;
        startRot = CachedTrans.rotation;
    }

    private void OnEnable()
    {
        allActions.Clear();
        allActions.AddRange(moves);

        if (selfPlay)
        {
            // With `selfPlay`, the object becomes its own Group pivot for random move targets.
            startTrans = CachedTrans;
            SwitchState(State.Run);
        }
    }

    private void Update()
    {
        OnUpdateState(currState);
    }

    public void Reset()
    {
        CachedTrans.position = startPos;
        CachedTrans.rotation = startRot;
    }

    public void RandNextAction()
    {
        currAction = RandAction(allActions);
        if (currAction != null)
        {
            currAction.Start(this);
        }
    }

    public SceneAnimAction RandAction(List<SceneAnimAction> list)
    {
        if (list == null)
        {
            return null;
        }

        // Example: chances 2, 0 and 3 give a sum of 5. A roll of 0–1 picks the first action and
        // 2–4 picks the third.
        int sum = 0;
        foreach (var item in list)
        {
            sum += item.chance;
        }
        
        // The integer `Random.Range` excludes its upper bound, so rolls run from 0 to sum−1. A sum
        // of 0 returns 0, which matches nothing.
        int rand = Random.Range(0, sum);
        int fixSum = 0;
        foreach (var item in list)
        {
            fixSum += item.chance;
            // Uses <, so an item whose chance is 0 is never picked.
            if (rand < fixSum)
            {
                return item;
            }
        }

        // Reached only when the list is empty or every chance is 0; Run then retries every frame.
        return null;
    }

    public void UpdateAction()
    {
        if (currAction == null)
        {
            RandNextAction();
        }

        // When an action reports it is finished, the next one is chosen and started on the same
        // frame, but its first `Update` comes on the next frame.
        if (currAction != null && currAction.Update(Time.deltaTime))
        {
            RandNextAction();
        }
    }

    public void StartFadeOut()
    {
        fadeOut.Start(this);
    }

    public void UpdateFadeOut()
    {
        // Unlike the FadeOut branch of `OnUpdateState`, this ignores the finished flag and never
        // changes state.
        fadeOut.Update(Time.deltaTime);
    }

    public void StartFadeIn()
    {
        fadeIn.Start(this);
    }

    public void UpdateFadeIn()
    {
        bool isDone = fadeIn.Update(Time.deltaTime);
        if (isDone)
        {
            SwitchState(State.Run);
        }
    }

    public void ApplyProperty(MaterialPropertyBlock property)
    {
        // Uses the renderers captured in `Awake`; a null block clears their overrides.
        foreach (var item in renderers)
        {
            item.SetPropertyBlock(property);
        }
    }
    #region states

    public void SwitchState(State state)
    {
        // Leave runs before enter. For example, going from FadeOut to FadeIn deactivates and then
        // reactivates the object before `fadeIn.Start`. Switching to the current state also runs
        // both, so Run to Run drops the current action.
        lastState = currState;
        currState = state;
        OnLeaveState(lastState);
        OnEnterState(currState);
    }

    private void OnEnterState(State state)
    {
        switch (state)
        {
            case State.Invalid:
                break;
            case State.Run:
                // Invalid has no enter step, so after a fade-out the object stays inactive until
                // Run or FadeIn reactivates it.
                gameObject.SetActive(true);
                break;
            case State.FadeIn:
                gameObject.SetActive(true);
                fadeIn.Start(this);
                break;
            case State.FadeOut:
                fadeOut.Start(this);
                break;
            default:
                break;
        }
    }

    private void OnLeaveState(State state)
    {
        switch (state)
        {
            case State.Invalid:
                break;
            case State.Run:
                // Clearing the action makes the next Run update pick a fresh one instead of
                // resuming.
                currAction = null;
                break;
            case State.FadeIn:
                break;
            case State.FadeOut:
                // Deactivation stops this component's `Update`, so the Invalid state never gets
                // per-frame work.
                gameObject.SetActive(false);
                break;
            default:
                break;
        }
    }

    private void OnUpdateState(State state)
    {
        switch (state)
        {
            case State.Invalid:
                break;
            case State.Run:
                UpdateAction();
                break;
            case State.FadeIn:
                bool isFadeInDone = fadeIn.Update(Time.deltaTime);
                if (isFadeInDone)
                {
                    SwitchState(State.Run);
                }
                break;
            case State.FadeOut:
                bool isFadeOutDone = fadeOut.Update(Time.deltaTime);
                if (isFadeOutDone)
                {
                    SwitchState(State.Invalid);
                }
                break;
            default:
                break;
        }
    }
    #endregion
}
