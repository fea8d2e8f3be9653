/*
 * Spawns m_TargetCount copies of a template as children and moves each copy along a direction from
 * the emitter. AnimationCurves, read at each copy's own elapsed time, drive its radius, heading
 * and drift. OnEnable resets the lifetime and delay timers and builds the copies at once when
 * there is no delay; otherwise Update counts the delay down first. Each frame Update advances
 * every copy whose staggered start has passed, then counts the lifetime down. When the lifetime
 * reaches zero, CleanList destroys all copies held in m_OList.
 */
using System.Collections.Generic;
using UnityEngine;

//功能:
//发射目标物体，有很多参数可用于调制代码
public class OEmitter : MonoBehaviour
{
    public enum E_EMTYPE
    {
        EET_RANDOM = 0,
        EET_AVERAGE = 1
    }

    /// <summary>
    /// Lifetime in seconds, counted after the delay; elapsed time everywhere is m_LifeTime -
    /// m_LifeTimer.
    /// </summary>
    public float m_LifeTime = 1.0f;
    /// <summary>
    /// Curve increments are multiplied by Time.deltaTime * m_FrameRate, so a curve value means an
    /// amount per frame at this rate, whatever the real frame rate is.
    /// </summary>
    [Range(1,200)]
    public int m_FrameRate = 60;
    public GameObject m_TargetObj;//发射物体
    public int m_TargetCount;//发射数量
    public float m_Delay;//发射延迟
    public float m_EmitterSpace;//发射间隔
    public AnimationCurve m_RadiusCurve;//半径时间函数
    public AnimationCurve m_LongCurve;//经度时间函数
    public AnimationCurve m_LatiCurve;//纬度时间函数
    public AnimationCurve m_XSpeed;//x偏移时间函数
    public AnimationCurve m_YSpeed;//y偏移时间函数
    public AnimationCurve m_ZSpeed;//z偏移时间函数
    public bool m_IsTangent;//是否轨迹切线方向
    public E_EMTYPE EmitterType;
    public float m_TargetLati;//全方位的时候的纬度

    float m_LifeTimer;
    float m_DelayTimer;
    private List<OData> m_OList = new List<OData>();
    /// <summary>
    /// Per-copy state: dir is a unit direction, offset is accumulated drift, and latiSign sets
    /// which way latitude steps turn.
    /// </summary>
    class OData
    {
        public GameObject obj;
        public Vector3 dir;
        public Vector3 offset;
        public float raduis;
        public float delay;
        public float latiSign = 1.0f;
    }

    void InitData()
    {
        CleanList();
        m_TargetObj.transform.localPosition = Vector3.zero;
        for (int i = 0; i < m_TargetCount; i++)
        {
            OData data = new OData();
            data.obj = GameObject.Instantiate(m_TargetObj, transform.position, Quaternion.identity);
            data.obj.transform.parent = transform;
            data.obj.transform.localPosition = Vector3.zero;
            data.obj.transform.rotation = m_TargetObj.transform.rotation;
            data.obj.SetActive(false);
            if (EmitterType == E_EMTYPE.EET_RANDOM)
            {
                Vector3 p = new Vector3(Random.Range(-1.0f, 1.0f), Random.Range(-1.0f, 1.0f), Random.Range(-1.0f, 1.0f));
                data.dir = Vector3.Normalize(p);
            }
            else if(EmitterType == E_EMTYPE.EET_AVERAGE)
            {
                // With 4 copies the yaw angles are 0, 90, 180 and 270; m_TargetLati tilts
                // Vector3.right about z before the yaw is applied.
                float angle = i * 360.0f / (float)m_TargetCount;
                Vector3 p = Vector3.right;
                Quaternion q = Quaternion.Euler(0, angle, m_TargetLati);
                p=q * p;
                data.dir = Vector3.Normalize(p);
            }
            data.offset = Vector3.zero;
            data.raduis = m_RadiusCurve.Evaluate(0);
            data.latiSign = 1.0f;
            // Staggers starts, e.g. m_EmitterSpace 0.1 makes copy 3 start 0.3 seconds after the
            // first.
            data.delay = m_EmitterSpace * i;
            m_OList.Add(data);
        }
    }
    void CleanList()
    {
        for(int i=0,imax=m_OList.Count;i<imax;i++)
        {
            GameObject.Destroy(m_OList[i].obj);
        }
        m_OList.Clear();
    }
    // Use this for initialization
    void Start ()
    {
    }
    void OnEnable()
    {
        m_LifeTimer = m_LifeTime;
        m_DelayTimer = m_Delay;
        // With a positive delay, InitData instead runs when Update's countdown reaches zero.
        if (m_Delay <= 0)
        {            
            InitData();
        }
    }
	// Update is called once per frame
	void Update ()
    {
        // The early return also skips the lifetime countdown, so the lifetime only starts once the
        // delay is over.
        if (m_DelayTimer > 0)
        {
            m_DelayTimer -= Time.deltaTime;
            if (m_DelayTimer <= 0)
            {
                InitData();
            }
            else
                return;
        }
        for(int i = 0,imax=m_OList.Count;i<imax;i++)
        {
            OData od = m_OList[i];
            // A copy whose start time has not come yet stays inactive and unmoved.
            if (m_LifeTime - m_LifeTimer - od.delay < 0)
                continue;
            od.obj.SetActive(true);
            // The world position is taken before moving, so LookAt turns the copy to face back
            // along its path.
            Vector3 beforDir = od.obj.transform.position;
            od.raduis = m_RadiusCurve.Evaluate(m_LifeTime - m_LifeTimer - od.delay);
            od.offset.x += m_XSpeed.Evaluate(m_LifeTime - m_LifeTimer - od.delay) * Time.deltaTime * m_FrameRate;
            od.offset.y += m_YSpeed.Evaluate(m_LifeTime - m_LifeTimer - od.delay) * Time.deltaTime * m_FrameRate;
            od.offset.z += m_ZSpeed.Evaluate(m_LifeTime - m_LifeTimer - od.delay) * Time.deltaTime * m_FrameRate;
            // Local position is direction times the curve radius, plus accumulated drift.
            od.obj.transform.localPosition = od.dir * od.raduis + od.offset;
            if (m_IsTangent)
            {
                od.obj.transform.LookAt(beforDir);
            }

            // Longitude turns dir about world up; latitude then turns it about the axis
            // perpendicular to both dir and up.
            float longAngle = m_LongCurve.Evaluate(m_LifeTime - m_LifeTimer - od.delay) * Time.deltaTime * m_FrameRate;
            float latiAngle = m_LatiCurve.Evaluate(m_LifeTime - m_LifeTimer - od.delay) * Time.deltaTime * m_FrameRate;
            Vector3 newDir = od.dir;
            Quaternion camRotation = Quaternion.AngleAxis(longAngle, Vector3.up);
            newDir = camRotation * newDir;
            newDir = Vector3.Normalize(newDir);
            Vector3 rotateAxis = Vector3.zero;
            rotateAxis = Vector3.Cross(newDir, Vector3.up);
            camRotation = Quaternion.AngleAxis(latiAngle * od.latiSign, rotateAxis);
            newDir = camRotation * newDir;
            newDir = Vector3.Normalize(newDir);
            //调整Lati符号
            if((od.dir.x>0&&newDir.x<0)
                ||(od.dir.x<0&&newDir.x>0)
                || (od.dir.z > 0 && newDir.z < 0)
                || (od.dir.z < 0 && newDir.z > 0))
            {
                // A sign change in x or z counts as crossing the vertical axis; flipping latiSign
                // reverses the turning direction of later latitude steps.
                od.latiSign = -od.latiSign;
            }
            od.dir = newDir;
        }
        // After CleanList the list is empty and the timer stays at or below zero, so Update moves
        // nothing until the object is enabled again.
        if(m_LifeTimer>0)
        {
            m_LifeTimer -= Time.deltaTime;
            if(m_LifeTimer<=0)
            {
                CleanList();
            }
        }
	}
}
