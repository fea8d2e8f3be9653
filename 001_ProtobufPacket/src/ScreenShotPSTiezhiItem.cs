/*
 * A sticker placed on a screenshot that can be selected, deleted, turned and resized by touch.
 * InitItem loads the texture, sizes the widget, collider and highlight to it, and stores the press
 * callback, and SetChoice shows or hides the handles. While the rotate button is held, Update
 * measures each moved touch from the sticker's center in screen pixels. It turns the sticker by
 * the change in angle from where the drag began and scales it by the change in distance since the
 * last frame.
 */
using UnityEngine;

public class ScreenShotPSTiezhiItem : MonoBehaviour 
{
    public UITexture m_Tiezhi = null;
    public GameObject m_CloseBut = null;
    public GameObject m_ScaleBut = null;
    public BoxCollider m_ItemBox = null;
    public GameObject m_SelectHighlight = null;
    /// <summary>
    /// True only between OnPressRotateBut and OnReleaseRotateBut; Update returns at once otherwise.
    /// </summary>
    private bool m_bEnableRotate = false;
    /// <summary>
    /// Reset on release, so the first moved touch of the next drag only records reference positions
    /// and an angle and changes no transform.
    /// </summary>
    private bool m_IsFirstFPS = true;
    /// <summary>
    /// Set only on a drag's first moved touch, so every angle in that drag is measured from its
    /// starting point.
    /// </summary>
    private Vector3 m_LastRotateFPSPos;
    /// <summary>
    /// Updated every frame, so scaling follows the distance change since the previous touch, not
    /// since the start.
    /// </summary>
    private Vector3 m_LastScaleFPSPos;
    private bool m_IsClockwise = false;
    /// <summary>
    /// Angle already applied in the current drag; each frame rotates by the target minus this.
    /// </summary>
    private float m_CurAngle = 0.0f;
    private float m_TarAngle = 0.0f;

    // 选中框
    private UISprite m_BoarderSP;

    private Transform m_Trans = null;

    public delegate void PressFuc(ScreenShotPSTiezhiItem psItem);
    public PressFuc  m_delOnPreesItem = null;


    void Start()
    {
        if (m_SelectHighlight != null) {
            m_BoarderSP = m_SelectHighlight.GetComponent<UISprite>();
        }

        if (m_BoarderSP != null) {
            m_BoarderSP.width = m_Tiezhi.width;
            m_BoarderSP.height = m_Tiezhi.height;

            // The close button goes to the top-right corner and the scale button to the
            // bottom-right. The minus binds before the shift, so an odd height of 101 gives -51.
            m_CloseBut.transform.localPosition = new Vector3(m_BoarderSP.width >> 1, m_BoarderSP.height >> 1, 0);
            m_ScaleBut.transform.localPosition = new Vector3(m_BoarderSP.width >> 1, -m_BoarderSP.height >> 1, 0);
        }

        UIDragObject dragObj = GetComponent<UIDragObject>();
        if (dragObj != null) {
            // Zero momentum keeps the sticker from sliding on after a drag ends.
            dragObj.momentumAmount = 0;
        }

    }

    public bool InitItem(string texpath, float offset, PressFuc clickFUC)
    {
        m_bEnableRotate = false;  // 避免停留在旋转状态
        AssetManager.SetTexture(m_Tiezhi, texpath);
        
        // 主动加载贴纸，需要手动设置宽高，否则会被压缩
        if (m_Tiezhi.mainTexture == null) {
            // Returns false if no texture is attached after the load call, leaving the earlier
            // sizes in place.
            return false;
        }

        m_Tiezhi.width = m_Tiezhi.mainTexture.width;
        m_Tiezhi.height = m_Tiezhi.mainTexture.height;

        if (GetComponent<UIWidget>() != null) {
            // The root widget and the texture both take the depth held in
            // ScreenShoot.m_nTiezhiIndex.
            GetComponent<UIWidget>().depth = ScreenShoot.m_nTiezhiIndex;
        }
        if (m_Tiezhi.GetComponent<UIWidget>() != null) {
            m_Tiezhi.GetComponent<UIWidget>().depth = ScreenShoot.m_nTiezhiIndex;
        }
        m_ScaleBut.SetActive(true);
        // The offset is added on both axes, so 20 moves the sticker 20 units right and 20 up from
        // where it sits.
        transform.localPosition += new Vector3(offset, offset, 0);

        if (m_ItemBox != null) {
            // The collider matches the texture's pixel size, centered on the sticker.
            m_ItemBox.size = new Vector3(m_Tiezhi.width, m_Tiezhi.height, 0);
            m_ItemBox.center = new Vector3(0, 0, 0);
        }

        m_delOnPreesItem = clickFUC;

        if (m_BoarderSP != null) {
            m_BoarderSP.width = m_Tiezhi.width;
            m_BoarderSP.height = m_Tiezhi.height;
        }

        return true;
    }


    public void SetChoice(bool bChoice)
    {
        m_CloseBut.SetActive(bChoice);
        m_ScaleBut.SetActive(bChoice);
        m_ScaleBut.SetActive(bChoice);

        if (m_SelectHighlight != null) {
            m_SelectHighlight.SetActive(bChoice);
        }
    }


    public void OnPressTiezhi()
    {
        if (m_delOnPreesItem != null) {
            m_delOnPreesItem(this);
        }
    }


    public void OnCloseButClick()
    {
        // The shared sticker count is lowered before this object is destroyed.
        ScreenShotPSEffectLogic.m_PSTiezhiCount--;
        Destroy(gameObject);
    }

    public void OnScaleButClick() 
    {
    }


    public void OnPressRotateBut()
    {
        m_bEnableRotate = true;
    }

    public void OnReleaseRotateBut()
    {
        m_IsFirstFPS = true;
        m_bEnableRotate = false;
    }



    void Update()
    {
        if (!m_bEnableRotate) {
            return;
        }
        Vector2 curFPSPos;
        // Only a moving first touch drives the gesture; mouse input and stationary touches are
        // ignored.
        if (Input.touchCount > 0 && Input.GetTouch(0).phase == TouchPhase.Moved) {
            curFPSPos = Input.GetTouch(0).position;
        } else {
            return;
        }

        if (m_Trans == null) {
            m_Trans = this.transform;
        }

        if (m_Trans == null) {
            return;
        }
        Vector2 aOffset = Vector2.zero;
        int nGameWidth = UIRootAdapter.GetLogicWidth(true);
        if (nGameWidth > 0) {
            // Converts local position from UI logic units to screen pixels. For example, x 100
            // with logic width 1280 on a 2560-pixel screen gives 200. An axis with a non-positive
            // logic size stays 0.
            aOffset.x = m_Trans.localPosition.x * Screen.width / nGameWidth;
        }

        int nGameHeight = UIRootAdapter.GetLogicHeight(true);
        if (nGameHeight > 0) {
            aOffset.y = m_Trans.localPosition.y * Screen.height / nGameHeight;
        }


        Vector3 curFrameFPSOffsetFromParent = curFPSPos - new Vector2(Screen.width / 2f, Screen.height / 2f) - aOffset; // 当前的位置到父结点的offset

        if (m_IsFirstFPS) {
            m_LastRotateFPSPos = curFrameFPSOffsetFromParent;
            m_LastScaleFPSPos = curFrameFPSOffsetFromParent;
        }

        // Vector2.Angle is unsigned, so the sign of the cross product's z picks the direction.
        // Positive means clockwise and the angle is negated; zero keeps the previous direction.
        Vector3 Dir01 = Vector3.Cross(curFrameFPSOffsetFromParent, m_LastRotateFPSPos);

        if (Dir01.z > 0.0f) {
            m_IsClockwise = true;
        } else if (Dir01.z < 0.0f) {
            m_IsClockwise = false;
        }

        if (m_IsClockwise) {
            m_TarAngle = -Vector2.Angle(curFrameFPSOffsetFromParent, m_LastRotateFPSPos);
        } else {
            m_TarAngle = Vector2.Angle(curFrameFPSOffsetFromParent, m_LastRotateFPSPos);
        }
        
        if (m_IsFirstFPS) {
            m_CurAngle = m_TarAngle;
            m_IsFirstFPS = false;
            return;
        }
               
        // Turning by the difference keeps the total rotation equal to the current angle from the
        // drag's start. For example, the angle moving from 10 to 25 turns 15 more.
        m_Trans.Rotate(0.0f, 0.0f, m_TarAngle - m_CurAngle);
        m_CurAngle = m_TarAngle;

        // Scale is the current x scale times the ratio of distances from the center. At scale 1, a
        // distance going from 100 to 120 gives 1.2. The result is clamped to 0.5 through 1.5 and
        // the z scale is kept.
        float m_TarScaleXY = m_Trans.localScale.x * curFrameFPSOffsetFromParent.magnitude / m_LastScaleFPSPos.magnitude;
        if (m_TarScaleXY >= 1.5f) {
            m_TarScaleXY = 1.5f;
        } else if (m_TarScaleXY <= 0.5f) {
            m_TarScaleXY = 0.5f;
        }

        m_Trans.localScale = new Vector3(m_TarScaleXY, m_TarScaleXY, m_Trans.localScale.z);
        m_LastScaleFPSPos = curFrameFPSOffsetFromParent;
        
    }

}
