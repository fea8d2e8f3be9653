/*
 * Runs every `SceneAnimObj` child as one group. On enable it scatters the children around the
 * group (on the first enable only) and sets them running. While a collider on a `triggerMask`
 * layer stays inside the trigger, the whole group fades out. Once that collider has left and
 * `waitFadeInTime` seconds pass, the group re-scatters wider by `fadeRangeInFactor`, or puts the
 * children back at their start poses, then fades in. The group's `currState` is kept apart from
 * each child's own state. Children pass from FadeIn back to Run on their own.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class SceneAnimGroup : MonoBehaviour
{
    public bool randomPosition = true;
    public Vector2 radiusXZ = new Vector2(-1, 1);
    public Vector2 radiusY = new Vector2(-0.5f, 0.5f);
    public float waitFadeInTime = 1;

    public LayerMask triggerMask;
    public float fadeRangeInFactor = 5;

    public bool isInCollider { get; set; }

    private List<SceneAnimObj> allObjs;
    private SceneAnimObj.State currState;
    private bool isVisible;

    private void Awake()
    {
        FindChilds();
    }

    private void OnEnable()
    {
        // `currState` starts as Invalid, the first enum member, so scattering happens on the first
        // enable. Later enables skip it unless something has set Invalid.
        if (currState == SceneAnimObj.State.Invalid && randomPosition)
        {
            RandomPosition();
        }
        SwitchState(SceneAnimObj.State.Run);
    }

    private void OnTriggerStay(Collider other)
    {
        // Turns the layer index into its mask bit; for example, layer 8 gives 256, which must be
        // set in `triggerMask`.
        int value = 1 << other.gameObject.layer;
        if ((triggerMask.value & value) == 0)
        {
            return;
        }

        isInCollider = true;
        // The guard stops the fade-out and its watcher coroutine from restarting on every physics
        // step while the collider stays.
        if(currState != SceneAnimObj.State.FadeOut)
            SwitchState(SceneAnimObj.State.FadeOut);
    }

    private void OnTriggerExit(Collider other)
    {
        int value = 1 << other.gameObject.layer;
        if ((triggerMask.value & value) == 0)
        {
            return;
        }

        isInCollider = false;
    }

    public void FindChilds()
    {
        if (allObjs == null)
        {
            allObjs = new List<SceneAnimObj>();
        }

        // This list overload refills `allObjs`. The `true` argument includes inactive children, so
        // children deactivated by a fade-out are still found.
        GetComponentsInChildren<SceneAnimObj>(true, allObjs);
        Transform parent = this.transform;
        foreach (var item in allObjs)
        {
            // The group transform becomes each child's Group pivot for random move targets in
            // `SceneAnimAction`.
            item.startTrans = parent;
        }
    }

    [ContextMenu("Random Position")]
    public void RandomPosition(float factor = 1)
    {
        Transform parent = this.transform;
        foreach (var item in allObjs)
        {
            // `factor` scales both the horizontal and vertical spread. For example, a factor of 5
            // with `radiusXZ` (-1,1) allows horizontal offsets up to 5.
            Vector2 pos2D = Random.onUnitSphere * Random.Range(radiusXZ.x, radiusXZ.y) * factor;
            item.transform.position = parent.TransformPoint(new Vector3(pos2D.x, Random.Range(radiusY.x, radiusY.y) * factor, pos2D.y));
        }
    }

    [ContextMenu("RandomAction")]
    public void RandomAction()
    {
        SwitchState(SceneAnimObj.State.Run);
    }

    [ContextMenu("FadeOut")]
    public void FadeOut()
    {
        SwitchState(SceneAnimObj.State.FadeOut);
    }

    [ContextMenu("FadeIn")]
    public void FadeIn()
    {
        SwitchState(SceneAnimObj.State.FadeIn);
    }

    private IEnumerator _UpdateInvalid()
    {
        float time = 0;

        // The watcher holds its timer at 0 while a collider is inside. It counts frame time only
        // during FadeOut and does nothing during FadeIn.
        while (true)
        {
            if (isInCollider)
            {
                time = 0;
            }
            else if (currState == SceneAnimObj.State.FadeOut)
            {
                time += Time.deltaTime;
                if (time > waitFadeInTime)
                {
                    SwitchState(SceneAnimObj.State.FadeIn);
                }
            }
            yield return null;
        }
    }

    public void SwitchState(SceneAnimObj.State state)
    {
        if (allObjs == null)
        {
            return;
        }

        currState = state;
        // Stopping every coroutine first keeps at most one watcher running, including when the
        // watcher itself calls this.
        StopAllCoroutines();

        switch (currState)
        {
            case SceneAnimObj.State.Invalid:
                StartCoroutine(_UpdateInvalid());
                break;
            case SceneAnimObj.State.Run:
                // Run starts no watcher, so trigger exits have no timed effect until a fade-out
                // begins.
                SwitchObjsState(currState);
                break;
            case SceneAnimObj.State.FadeIn:
                if (randomPosition)
                {
                    RandomPosition(fadeRangeInFactor);
                }
                else
                {
                    // Without random placement, each child returns to the position and rotation it
                    // captured in `Awake`.
                    this.Reset();
                }
                SwitchObjsState(currState);
                StartCoroutine(_UpdateInvalid());
                break;
            case SceneAnimObj.State.FadeOut:
                SwitchObjsState(currState);
                StartCoroutine(_UpdateInvalid());
                break;
            default:
                break;
        }
    }

    private void SwitchObjsState(SceneAnimObj.State state)
    {
        foreach (var item in allObjs)
        {
            item.SwitchState(state);
        }
    }

    private void Reset()
    {
        foreach (var item in allObjs)
        {
            item.Reset();
        }
    }
}
