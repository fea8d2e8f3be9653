/*
 * Tilts a target transform within fixed angle limits, either from the device gyroscope's rotation
 * rate or, in simulation mode, from the arrow keys. A static instance and a static open flag are
 * shared by callers: SetOpen switches the flag and the gyroscope together, and Update does nothing
 * while the flag is off. InitRotateTarget must supply the target before anything moves, because
 * the target path returns early on a null target. Two further methods rotate this object's own
 * transform around the angles captured in Start.
 */
using UnityEngine;

public class GyroCamera : MonoBehaviour
{
    /// <summary>
    /// Set by the most recent Awake. OnDestroy clears it no matter which instance is being
    /// destroyed.
    /// </summary>
    static private GyroCamera m_Instance = null;
    public static GyroCamera Instance
    {
        get
        {
            return m_Instance;
        } 
    }

    /// <summary>
    /// Static, so it is shared by every instance and is kept after the instance is destroyed.
    /// </summary>
    static private bool m_IsOpen = false;
    public static bool IsOpen
    {
        get
        {
            return m_IsOpen;
        }
    }

    void Awake()
    {
        m_Instance = this;
    }

    /// <summary>
    /// The two deltas are angle limits in degrees on the y and x Euler axes. m_SpeedDec divides the
    /// gyro rate, and zero or a negative value stops gyro-driven rotation.
    /// </summary>
    public float m_HorizonDelta = 10;
    public float m_VerticalDelta = 5;
    public float m_SpeedDec = 10;
    /// <summary>
    /// When true, Update reads the arrow keys instead of the gyroscope.
    /// </summary>
    public bool m_RotateSim = false;

    Transform m_Trans;
    Transform m_RotateTargetTrans;
    /// <summary>
    /// Captured once in Start. Only the self-rotation methods use it, as the centre of their clamp
    /// range.
    /// </summary>
    Vector3 m_StartEuler = new Vector3();
	// Use this for initialization
    Vector2 m_SimInput = new Vector2();
	void Start () 
    {
        m_Trans = transform;
        if(m_Trans != null)
        {
            m_StartEuler = m_Trans.eulerAngles;
        }
	}

    private void OnDestroy()
    {
        m_Instance = null;
    }

    static public void SetOpen(bool bOpen)
    {
        m_IsOpen = bOpen;
        if(m_IsOpen)
        {
            // The gyroscope is only read while it is enabled, so the sensor is switched on and off
            // together with the flag.
            Input.gyro.enabled = true;
        }
        else
        {
            Input.gyro.enabled = false;
        }
    }

    public void InitRotateTarget(Transform trans)
    {
        m_RotateTargetTrans = trans;
    }
	
	// Update is called once per frame
	void Update () 
    {
        if(!m_IsOpen)
        {
            return;
        }

        if(m_RotateSim)
        {
            // Input is cleared each frame. Because down is checked after up, and right after left,
            // down wins when both vertical keys are held and right wins when both horizontal keys
            // are held.
            m_SimInput = Vector2.zero;
            if (Input.GetKey(KeyCode.UpArrow))
            {
                m_SimInput.x = 1;
            }

            if(Input.GetKey(KeyCode.DownArrow))
            {
                m_SimInput.x = -1;
            }

            if (Input.GetKey(KeyCode.LeftArrow))
            {
                m_SimInput.y = -1;
            }

            if (Input.GetKey(KeyCode.RightArrow))
            {
                m_SimInput.y = 1;
            }
            UpdateRotateTarget_Sim();
        }
        else
        {
            UpdateRotateTarget();
        }
        
	}

    void UpdateRotate()
    {
        if(m_Trans == null || m_SpeedDec <= 0)
        {
            return;
        }

        // The rate is divided per frame and not scaled by deltaTime, so the same motion turns
        // faster at higher frame rates. For example, a rate of 2 with m_SpeedDec 10 changes x by
        // -0.2. The signs here are the opposite of those in UpdateRotateTarget.
        Vector3 drotate = new Vector3(-Input.gyro.rotationRateUnbiased.x / m_SpeedDec, -Input.gyro.rotationRateUnbiased.y / m_SpeedDec, 0);
        Vector3 euler = m_Trans.eulerAngles;
        euler += drotate;

        // Angles are clamped to a window around the start angles, for example 30±5 on x. Setting z
        // to 0 removes any roll.
        euler.x = Mathf.Clamp(euler.x, m_StartEuler.x - m_VerticalDelta, m_StartEuler.x + m_VerticalDelta);
        euler.y = Mathf.Clamp(euler.y, m_StartEuler.y - m_HorizonDelta, m_StartEuler.y + m_HorizonDelta);
        euler.z = 0;

        // The difference between the clamped angles and the current ones is applied as a
        // local-space rotation.
        m_Trans.Rotate(euler - m_Trans.eulerAngles);
    }


    void UpdateRotate_Sim()
    {
        if (m_Trans == null)
        {
            return;
        }

        Vector3 euler = m_Trans.eulerAngles;
        if (m_SimInput.x > 0)
        {
            // Holding up lowers x by 0.2 degrees every frame, and holding down raises it.
            euler += new Vector3(-0.2f, 0, 0);
        }
        else if (m_SimInput.x < 0)
        {
            euler += new Vector3(0.2f, 0, 0);
        }

        if (m_SimInput.y > 0)
        {
            euler += new Vector3(0, 0.2f, 0);
        }
        else if (m_SimInput.y < 0)
        {
            euler += new Vector3(0, -0.2f, 0);
        }

        euler.x = Mathf.Clamp(euler.x, m_StartEuler.x - m_VerticalDelta, m_StartEuler.x + m_VerticalDelta);
        euler.y = Mathf.Clamp(euler.y, m_StartEuler.y - m_HorizonDelta, m_StartEuler.y + m_HorizonDelta);
        euler.z = 0;

        m_Trans.Rotate(euler - m_Trans.eulerAngles);
    }

    /// <summary>
    /// Unlike UpdateRotate, this clamps around zero rather than the start angles, so the target's
    /// neutral pose is identity.
    /// </summary>
    void UpdateRotateTarget()
    {
        if (m_RotateTargetTrans == null || m_SpeedDec <= 0)
        {
            return;
        }

        Vector3 drotate = new Vector3(Input.gyro.rotationRateUnbiased.x / m_SpeedDec, Input.gyro.rotationRateUnbiased.y / m_SpeedDec, 0);
        Vector3 euler = m_RotateTargetTrans.eulerAngles;
        euler += drotate;

        // eulerAngles reports values from 0 to 360, so 355 becomes -5 before clamping. Without
        // this step, 355 would clamp to +m_VerticalDelta and the target would flip to the opposite
        // side.
        if(Mathf.Abs(euler.x) > 180)
        {
            euler.x -= 360;
        }

        if(Mathf.Abs(euler.y) > 180)
        {
            euler.y -= 360;
        }

        euler.x = Mathf.Clamp(euler.x, -m_VerticalDelta, m_VerticalDelta);
        euler.y = Mathf.Clamp(euler.y, -m_HorizonDelta, m_HorizonDelta);
        euler.z = 0;

        // Rotating by the difference moves the target toward the clamped angles.
        m_RotateTargetTrans.Rotate(euler - m_RotateTargetTrans.eulerAngles);
    }

    void UpdateRotateTarget_Sim()
    {
        if (m_RotateTargetTrans == null)
        {
            return;
        }

        Vector3 euler = m_RotateTargetTrans.eulerAngles;
        if (m_SimInput.x > 0)
        {
            euler += new Vector3(-0.2f, 0, 0);
        }
        else if (m_SimInput.x < 0)
        {
            euler += new Vector3(0.2f, 0, 0);
        }

        if (m_SimInput.y > 0)
        {
            euler += new Vector3(0, 0.2f, 0);
        }
        else if (m_SimInput.y < 0)
        {
            euler += new Vector3(0, -0.2f, 0);
        }

        // The wrap is the same as in the gyro path, so arrow input moving below 0 gives small
        // negative angles instead of values near 360.
        if(Mathf.Abs(euler.x) > 180)
        {
            euler.x -= 360;
        }

        if(Mathf.Abs(euler.y) > 180)
        {
            euler.y -= 360;
        }

        euler.x = Mathf.Clamp(euler.x, -m_VerticalDelta, m_VerticalDelta);
        euler.y = Mathf.Clamp(euler.y, -m_HorizonDelta, m_HorizonDelta);
        euler.z = 0;

        m_RotateTargetTrans.Rotate(euler - m_RotateTargetTrans.eulerAngles);
    }
}
