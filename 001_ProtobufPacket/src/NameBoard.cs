/*
 * Keeps a name board over a bound object each frame, either in world space facing the camera or,
 * for battle boards, projected into UI camera space. GetFinalPosRefix picks the target point from
 * the character's head point or its NameDeltaHeight. DoUpdate smooths large horizontal jumps,
 * places the board and records its squared distance to the camera. NameBordMgr sorts boards by
 * that distance and calls ApplyDepth, which offsets the widget depths captured in Awake. All
 * boards share one static camera.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Games.Util;
using Games.LogicObj;

public class NameBoard : MonoBehaviour
{
    /// <summary>
    /// Squared distance from the board's smoothed position to the camera, refreshed on each
    /// DoUpdate; NameBordMgr sorts on it.
    /// </summary>
    public float SqrDistanceToCamera { get; private set; }

    public Transform m_CacheTransform;
    public Transform m_BindObj;

    public Obj_Char m_BindObjChar;

    public bool lookAtCamera = true;

    public delegate void PostUpdatePos();
    public PostUpdatePos onPostUpdatePos;

    /// <summary>
    /// Shared by every board. When it is unset, CurrentCamera returns Camera.main.
    /// </summary>
    static Camera m_CurrentCamera;
    static Transform m_CurrentCamTrans;

    List<UIWidget> m_Childs;
    /// <summary>
    /// Original widget depths keyed by instance ID, captured in Awake, so ApplyDepth can repeatedly
    /// offset from the same base.
    /// </summary>
    Dictionary<int, int> m_ChildDepthDict;

    private bool m_HasAddedToSortList = false;

    private Vector3 lastFramePos;

    private bool isMinionSub = false;

    /// <summary>
    /// target must not be null. For a target without Obj_Char, GetFinalPosRefix falls back to the
    /// raw transform position.
    /// </summary>
    public void BindObj(Transform target)
    {
        m_BindObj = target;
        m_BindObjChar = target.GetComponent<Obj_Char>();
        isMinionSub = m_BindObjChar is Obj_MinionSub;
    }

    public static Camera CurrentCamera
    {
        get
        {
            if (m_CurrentCamera == null)
            {
                return Camera.main;
            }
            return m_CurrentCamera;
        }
        // Also refreshes the cached transform. Setting null switches the cache to Camera.main's
        // transform, or leaves the old one if there is no main camera.
        set
        {
            m_CurrentCamera = value;

            if (m_CurrentCamera != null)
            {
                m_CurrentCamTrans = m_CurrentCamera.transform;
            }
            else
            {
                Camera mainCam = Camera.main;
                if (mainCam != null)
                {
                    m_CurrentCamTrans = mainCam.transform;
                }
            }
        }
    }

    private bool m_IsBattleNameBoard = false;
    public bool IsBattleNameBoard
    {
        get { return m_IsBattleNameBoard; }
        set
        {
            m_IsBattleNameBoard = value;
            // Battle boards are screen-projected, so they do not rotate to face the camera.
            lookAtCamera = !m_IsBattleNameBoard;
        }
    }
    private bool m_IsPlayer = false;

    /// <summary>
    /// Returns the cached transform when one exists; otherwise it fills the cache from
    /// CurrentCamera.
    /// </summary>
    public static Transform GetCameraTrans()
    {
        if (CurrentCamera == null)
        {
            return null;
        }
        if (m_CurrentCamTrans != null)
        {
            return m_CurrentCamTrans;
        }
        m_CurrentCamTrans = CurrentCamera.transform;
        return m_CurrentCamTrans;
    }

    /// <summary>
    /// Without a character, returns the bound transform's position, or (5000, 5000, 5000) if
    /// nothing is bound. The default is the object position raised by NameDeltaHeight. Example with
    /// the head point: object y 0, head y 1.8 and NameDeltaHeight 0.4 give 1.8 + 0.2 = 2.0, which
    /// is at least 0.4, so y is 2.0 at the head's x and z.
    /// </summary>
    public Vector3 GetFinalPosRefix()
    {
        if (m_BindObjChar == null || m_BindObjChar.ObjTransform == null)
        {
            if (m_BindObj != null)
                return m_BindObj.position;
            else
                return Vector3.one * 5000;
        }

        Vector3 objPos = m_BindObjChar.ObjTransform.position;
        float localNameDelta = m_BindObjChar.NameDeltaHeight;
        float finalX = objPos.x, finalZ = objPos.z, finalY = objPos.y;
        float hp2x = finalX, hp2z = finalZ, hIdealDelta = localNameDelta;
        // 不存在模型或者模型正在加载中，返回偏移量
        if (m_BindObjChar.CharAvatar != null && !m_BindObjChar.CharAvatar.InLoading)
        {

            // && binds tighter than ||, so isMinionSub alone is enough to use the head point.
            if (m_BindObjChar.CurAnimId != 0 && m_BindObjChar.CurAnimId != 1004 || isMinionSub)
            {
                Transform hpTrans = m_BindObjChar.FindCharModelPoint("HeadInfoPoint");
                if (hpTrans != null)
                {
                    hIdealDelta = hpTrans.position.y - objPos.y + m_BindObjChar.NameDeltaHeight * 0.5f;
                    hIdealDelta = Mathf.Max(hIdealDelta, m_BindObjChar.NameDeltaHeight);
                    hp2x = hpTrans.position.x;
                    hp2z = hpTrans.position.z;
                }
            }
        }

        return new Vector3(hp2x, finalY + hIdealDelta, hp2z);
    }

    void Awake()
    {
        // Without a scene or UI root, m_CacheTransform stays null and DoUpdate returns early.
        if (null == GameManager.CurScene || null == GameManager.CurScene.UIRoot)
            return;

        m_CacheTransform = gameObject.transform;

        m_Childs = new List<UIWidget>();
        GetComponentsInChildren<UIWidget>(true, m_Childs);

        m_ChildDepthDict = new Dictionary<int, int>();
        foreach (UIWidget widge in m_Childs)
        {
            m_ChildDepthDict[widge.GetInstanceID()] = widge.depth;
        }

        IsVisible = true;

        // Unity sends OnBecameVisible and OnBecameInvisible only to objects with a renderer, so
        // one is added if missing.
        Games.Utils.TryAddComponent<MeshRenderer>(gameObject);
    }

    public bool IsVisible;
    private bool firstUpdate = true;

    void OnDisable()
    {
        // The next update snaps to the target instead of smoothing from a stale position.
        firstUpdate = true;
    }

    void OnEnable()
    {
        // Placed immediately so the board is not drawn at a stale position on the first frame,
        // then updated every frame by the coroutine.
        DoUpdate();
        StartCoroutine(_Update());
    }
    void OnBecameVisible()
    {
        IsVisible = true;
    }

    void OnBecameInvisible()
    {
        IsVisible = false;
        firstUpdate = true;
    }

    IEnumerator _Update()
    {
        while (true)
        {
            yield return null;
            DoUpdate();
        }
    }

    private void DoUpdate()
    {
        if (null == m_BindObj || null == GameManager.CurScene || m_CacheTransform == null)
            return;
        // Only invisible NPCs that the camera cannot see are skipped; other boards keep tracking.
        if (!IsVisible && m_BindObjChar != null && m_BindObjChar.IsNpc() && !m_BindObjChar.IsCameraVisible)
            return;

        Camera objCurrentCamera = NameBoard.CurrentCamera;
        if (objCurrentCamera == null)
            return;

        Transform objCurrentCameraTransform = NameBoard.GetCameraTrans();
        if (objCurrentCameraTransform == null)
            return;

        Vector3 finalPos = GetFinalPosRefix();

        if (!firstUpdate)
        {
            Vector3 changedOffset = lastFramePos - finalPos;
            // Only horizontal jumps over 0.5 are smoothed; vertical-only changes snap. Example:
            // last x 0, target x 2 and deltaTime 0.02 give t = 0.24, so x becomes 0.48.
            if (Mathf.Abs(changedOffset.x) > 0.5f || Mathf.Abs(changedOffset.z) > 0.5f)
            {
                finalPos = Vector3.Lerp(lastFramePos, finalPos, Time.deltaTime * 12f);
            }
        }

        firstUpdate = false;
        lastFramePos = finalPos;

        if (m_IsBattleNameBoard)
        {
            Vector3 posCam = objCurrentCamera.WorldToScreenPoint(finalPos);
            // 在相机前方
            if (posCam.z >= 0f)
            {
                posCam.z = 0f;
                m_CacheTransform.position = GameManager.CurScene.UICamera_Camera.ScreenToWorldPoint(posCam);
            }
            else
            {
                //相机后方，摆放到远处
                m_CacheTransform.position = new Vector3(3000, 3000, 0);
            }
        }
        else
        {
            m_CacheTransform.position = finalPos;
            if (lookAtCamera)
            {
                m_CacheTransform.rotation = objCurrentCameraTransform.rotation;
            }
        }

        // The distance uses the smoothed world position, even for screen-projected battle boards.
        Vector3 diff = finalPos - objCurrentCameraTransform.position;
        SqrDistanceToCamera = diff.sqrMagnitude;

        if (onPostUpdatePos != null)
        {
            onPostUpdatePos();
        }
    }

    //写入深度
    public void ApplyDepth(int depth)
    {
        //根据窗口下的预先计算好的深度
        foreach (UIWidget widget in m_Childs)
        {
            int originDepth = m_ChildDepthDict[widget.GetInstanceID()];
            widget.depth = depth * 100 + originDepth;
        }
    }
}
