/*
 * Moves an object in a randomized orbit around a target and eases it toward a point that sweeps
 * around a circle. RandomReset runs on enable and after each leg, and draws a new radius, tilt,
 * sweep length, speed, pause and direction. Update advances the sweep until the leg is done, then
 * pauses before the next reset.
 */
using UnityEngine;

public class RandomAround : MonoBehaviour
{
    public Transform target;
    public Vector3 offset = new Vector3(0, 1, 0);
    public Vector2 heightLimit = new Vector2(0.5f, 2);
    public Vector2 radiusRange = new Vector2(1f, 1.5f);
    public Vector2 distanceRange = new Vector2(10f, 360f);
    public Vector2 angleRange = new Vector2(-30, 30);
    public Vector2 accelerateRange = new Vector2(10f, 20f);
    public Vector2 startSpeedRange = new Vector2(30f, 40f);
    public Vector2 idleTimeRange = new Vector2(0f, 1f);

    private float radius;
    private float distance;
    private float angle;
    private float startSpeed;
    private float accelerate;
    private float idleTime;
    private float direction;

    private float distanceMoved;
    private float beginDistacne;
    private float idleTimer;

    private float velocity;

    private Transform _trans;

    public Transform CachecdTrans
    {
        get
        {
            return _trans ?? (_trans = transform);
        }
    }

    private void OnEnable()
    {
        RandomReset();
    }

    private void Update()
    {
        if (target == null)
        {
            return;
        }

        // The sweep is measured from the leg's start in either direction. For example, with a
        // length of 90, a start speed of 30 and an acceleration of 10, the leg ends between 2 s
        // (80) and 3 s (135).
        if (Mathf.Abs(distanceMoved - beginDistacne) > distance)
        {
            // The early return also skips the position update, so the object holds still while it
            // pauses.
            if (idleTimer < idleTime)
            {
                idleTimer += Time.deltaTime;
                return;
            }
            else
            {
                RandomReset();
            }
        }

        // distanceMoved is read as degrees around the circle.
        float currentAngle = distanceMoved * Mathf.Deg2Rad;
        float offsetX = Mathf.Cos(currentAngle) * radius;
        float offsetZ = Mathf.Sin(currentAngle) * radius;
        Vector3 offsetFromTarget = new Vector3(offsetX, 0, offsetZ);
        offsetFromTarget = Quaternion.Euler(0, 0, angle) * offsetFromTarget;
        offsetFromTarget += offset;

        // Height is clamped in the target's local space, before TransformPoint.
        offsetFromTarget.y = Mathf.Clamp(offsetFromTarget.y, heightLimit.x, heightLimit.y);
        offsetFromTarget = target.TransformPoint(offsetFromTarget);

        velocity += accelerate * Time.deltaTime;
        distanceMoved += Time.deltaTime * (velocity * direction);

        // At 60 fps this closes about 13% of the gap each frame.
        CachecdTrans.position = Vector3.Lerp(CachecdTrans.position, offsetFromTarget, Time.deltaTime * 8);
    }

    public void RandomReset()
    {
        radius = Random.Range(radiusRange.x, radiusRange.y);
        distance = Random.Range(distanceRange.x, distanceRange.y);
        float tmpAngle = Random.Range(angleRange.x, angleRange.y);
        // Once the total tilt passes 90, the step becomes -1 instead of a random value.
        if (angle > 90)
        {
            tmpAngle = -Mathf.Sign(angle);
        }
        angle += tmpAngle;
        startSpeed = Random.Range(startSpeedRange.x, startSpeedRange.y);
        accelerate = Random.Range(accelerateRange.x, accelerateRange.y);
        idleTime = Random.Range(idleTimeRange.x, idleTimeRange.y);
        direction = Random.value > 0.5f ? 1 : -1;

        beginDistacne = distanceMoved;
        idleTimer = 0;

        velocity = startSpeed;
    }
}
