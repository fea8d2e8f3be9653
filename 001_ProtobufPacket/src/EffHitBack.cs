/*
 * Pushes the parent character along a direction until a set distance is covered, with a speed that
 * rises as the remaining distance shrinks. If autoMoveBack is set, it then waits a delay and
 * slides the character back to where the push started. OnEnable records the start position and
 * plays the hit animation. Update runs the push, then the return, and disables the component when
 * neither is left. HitBack restarts a push from code with new values.
 */
using Games.LogicObj;
using UnityEngine;

public class EffHitBack : MonoBehaviour
{
    public bool autoMoveBack = false;
    public float hitBackDistance = 1f;
    public Vector3 hitBackDir = Vector3.back;
    public float hitBackForce = 120f;
    public int playAnim = 11;

    public float moveBackTime = 0.2f;
    public float moveBackDelay = 0.5f;
    public int moveBackAnim = 3;

    private Transform ObjTransform;
    private float curVelociy;
    private float leftDistance;

    private Vector3 startPos;

    private float moveBackTimer;
    private Vector3 curPos;
    private float moveBackDelayTimer;

    private Obj_Char obj;

    void OnEnable()
    {
        if (obj == null)
        {
            obj = GetComponentInParent<Obj_Char>();
        }
        // Without a parent character there is nothing to move, so the component switches itself
        // off.
        if (obj == null)
        {
            enabled = false;
            return;
        }
        ObjTransform = obj.ObjTransform;
        leftDistance = hitBackDistance;
        startPos = ObjTransform.position;
        if (playAnim != -1)
        {
            obj.PlayAnim(playAnim, true, true);
        }
    }

    void OnDisable()
    {
        if (autoMoveBack && ObjTransform != null)
        {
            ObjTransform.position = startPos;
        }
    }

    void Update()
    {
        bool isfinish = false;

        if (!IsHitBackFinish())
        {
            UpdateHitBack();

            if (IsHitBackFinish())
            {
                // Runs once, on the frame the push completes, arming the delay and return timers
                // even if no return is wanted.
                BeginMoveBack();
            }
        }
        else if (autoMoveBack && !IsMoveBackDone())
        {
            UpdateMoveBack();
            if (IsMoveBackDone())
            {
                ObjTransform.position = startPos;
            }
        }
        else
        {
            isfinish = true;
        }

        if (isfinish)
        {
            enabled = false;
        }
    }

    public void HitBack(float distance, float force, Vector3 dir)
    {
        // A zero direction would make Translate move nothing, so the push falls back to
        // Vector3.back.
        if (dir == Vector3.zero)
        {
            dir = Vector3.back;
        }

        enabled = true;
        hitBackDistance = distance;
        leftDistance = distance;

        hitBackDir = dir;
        hitBackForce = force;

        UpdateHitBack();
    }

    void UpdateHitBack()
    {
        if (leftDistance <= 0f)
        {
            return;
        }

        // Mathf.Lerp clamps its factor, so speed is 5 while 80% or more of the distance remains
        // and reaches hitBackForce as none is left: with distance 1 and force 120, remaining 1
        // gives factor 1.25, clamped to 1, speed 5; remaining 0.4 gives factor 0.5, speed 62.5.
        curVelociy = Mathf.Lerp(hitBackForce, 5f, leftDistance / (hitBackDistance * 0.8f));
        float fMovestep = curVelociy * Time.deltaTime;
        // The clamp stops the last step from overshooting, while leftDistance itself may drop
        // below zero, which marks the push finished.
        float curHitBackStep = Mathf.Clamp(fMovestep, 0f, leftDistance);
        leftDistance -= fMovestep;

        ObjTransform.Translate(hitBackDir * curHitBackStep);
    }

    public bool IsHitBackFinish()
    {
        return leftDistance <= 0f;
    }

    void BeginMoveBack()
    {
        moveBackTimer = moveBackTime;
        curPos = ObjTransform.position;
        moveBackDelayTimer = moveBackDelay;
    }

    void UpdateMoveBack()
    {
        // The delay counts down first; the return animation plays on the frame it runs out, and
        // movement starts in that same frame.
        if (moveBackDelayTimer > 0)
        {
            moveBackDelayTimer -= Time.deltaTime;
            if (moveBackDelayTimer > 0)
            {
                return;
            }

            if (moveBackAnim != -1)
            {
                obj.PlayAnim(moveBackAnim, true, true);
            }
        }
        if (moveBackTimer <= 0f)
        {
            return;
        }

        moveBackTimer -= Time.deltaTime;
        if (moveBackTime <= 0)
        {
            LogModule.ErrorLog("EffHitBack moveBackTime <= 0", true);
            return;
        }
        // Fraction of return time left: with moveBackTime 0.2 and 0.05 left it is 0.25, placing
        // the character three quarters of the way back from curPos to startPos.
        float lerp = moveBackTimer / moveBackTime;
        lerp = Mathf.Clamp01(lerp);

        Vector3 pos = Vector3.Lerp(startPos, curPos, lerp);
        ObjTransform.position = pos;
    }

    bool IsMoveBackDone()
    {
        return moveBackTimer <= 0f;
    }
}
