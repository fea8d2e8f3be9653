/*
 * Turns a single-finger tap that ends outside the UI into a physics raycast from the main camera,
 * then routes the hit to character, NPC head-widget or scene handling. Update filters touches: it
 * skips while either AR session runs, swallows the release of a touch that began over the UI, and
 * ignores camera drags. HandlHit decides what a hit means and reports whether it was handled. In
 * raycast-all mode, hits are tried nearest first until one is handled; if none is,
 * onRaycastAllFailed receives every hit. OnEnterScene must cache the "Scene" object, or every hit
 * is rejected; OnLeaveScene drops the callbacks.
 */
using System;
using Games.GlobeDefine;
using Games.LogicManager;
using Games.LogicObj;
using UnityEngine;


public class ProcessInput : MonoBehaviour
{
    public enum MOUSE_BUTTON
    {
        MOUSE_BUTTON_LEFT = 0,
        MOUSE_BUTTON_RIGHT = 1,
        MOUSE_BUTTON_MIDDLE = 2,
    }

    //Layer的掩码
    static LayerMask m_processInputMask = 21106176;

    /// <summary>
    /// -100 means no press is pending. Any other value marks a touch that began over the UI, and
    /// the next single-touch release is consumed to clear it.
    /// </summary>
    private int m_PressTouchID = -100;

    //是否双击
    private bool m_bIsMouseDBClick;

    /// <summary>
    /// Returning true marks the hit as handled, which in raycast-all mode stops farther hits from
    /// being tried.
    /// </summary>
    public delegate bool OnClickObj(Games.LogicObj.Obj_Char obj, RaycastHit hit, bool isDoubleClick);
    public delegate bool OnClickScene(RaycastHit hit);
    /// <summary>
    /// Receives the full hit array, sorted nearest first, when no hit was handled; the array may be
    /// empty.
    /// </summary>
    public delegate void OnRaycastAllFailed(RaycastHit[] hits);

    private Transform m_SceneObject = null;
    public OnClickObj onClickObj;
    public OnClickScene onClickScene;
    public OnRaycastAllFailed onRaycastAllFailed;

    public bool isRaycastAll = false;

    static ProcessInput m_Instance = null;
    /// <summary>
    /// Returns the component that ran Awake most recently, or null after it is destroyed.
    /// </summary>
    public static ProcessInput Instance()
    {
        return m_Instance;
    }

    void Awake()
    {
        m_Instance = this;
    }

    /// <summary>
    /// Also resets to single-hit mode. m_SceneObject stays set until the next OnEnterScene.
    /// </summary>
    public void OnLeaveScene() 
    {
        onClickObj = null;
        onClickScene = null;
        onRaycastAllFailed = null;
        isRaycastAll = false;
    }

    public void OnEnterScene() 
    {
        m_SceneObject = null;
        // If no "Scene" object exists, m_SceneObject stays null and HandlHit rejects every hit.
        GameObject scene = GameObject.Find("Scene");
        if ( null != scene )
            m_SceneObject = scene.transform;
    }

    void Update()
    {
        if (ARLogic.Instance != null && ARLogic.Instance.ARSessionStarted)
        {
            return;
        }
        if (HouseARLogic.Instance != null && HouseARLogic.Instance.ARSessionStarted)
        {
            return;
        }

        Vector3 p;
        p = new Vector3();

        // Exactly one touch is required, so pinches and multi-finger gestures never produce a
        // click.
        if (Input.touchCount != 1)
        {
            return;
        }

        p = Input.GetTouch(0).position;
        // A press that starts over the UI is remembered and produces no click now or on its
        // release.
        if (Input.GetTouch(0).phase == TouchPhase.Began && this.m_PressTouchID == -100 && UICamera.Raycast(p))
        {
            m_PressTouchID = Input.GetTouch(0).fingerId;
            return;
        }
        if (Input.GetTouch(0).phase != TouchPhase.Ended)
        {
            return;
        }

        if (Input.GetTouch(0).phase == TouchPhase.Ended && this.m_PressTouchID != -100)
        {
            this.m_PressTouchID = -100;
            return;
        }

        // A tap that ends over the UI belongs to the UI, not the world.
        if (UICamera.Raycast(p))
        {
            return;
        }

        if (null != GameManager.CameraManager && GameManager.CameraManager.IsDraging())
        {
            return;
        }

        Camera mainCamera = CameraPipeline.MainOrFirstCamera;
        if (null == mainCamera)
        {
            return;
        }
        
        Ray ray = mainCamera.ScreenPointToRay( p );
        if (isRaycastAll)
        {
            // RaycastAll does not return hits in distance order, so they are sorted by ascending
            // distance before being tried.
            RaycastHit[] hits = Physics.RaycastAll(ray, 9999, m_processInputMask);
            //优先处理前面的物体
            Array.Sort<RaycastHit>(hits, 
                delegate(RaycastHit a, RaycastHit b){
                    return a.distance.CompareTo(b.distance);
            });

            foreach (RaycastHit hit in hits)
            {
                if (HandlHit(hit))
                {
                    return;
                }
            }
            if (onRaycastAllFailed != null)
            {
                onRaycastAllFailed(hits);
            }
        }
        else
        {
            RaycastHit hit;
            // In single-hit mode only the nearest hit is handled and its result is ignored.
            if ( Physics.Raycast( ray, out hit, 9999, m_processInputMask ) )
            {
                HandlHit(hit);
            }
        }
        
    }

    /// <summary>
    /// Checks run in order: valid collider, cached scene, one-shot drag and pinch flags, character,
    /// NPC head widgets, then scene click. In raycast-all mode a set drag flag is cleared on the
    /// nearest hit, and the next farther hit is then handled normally.
    /// </summary>
    private bool HandlHit(RaycastHit hit)
    {
        if (null == hit.collider || null == hit.collider.gameObject)
        {
            return false;
        }
        if (null == m_SceneObject)
        {
            return false;
        }

        if (CameraController.IsEverDraged)
        {
            CameraController.IsEverDraged = false;
            return false;
        }
        if (CameraController.IsEverPinched)
        {
            CameraController.IsEverPinched = false;
            return false;
        }

        // A character counts as handled even when onClickObj is null.
        if (null != hit.collider.gameObject.GetComponent<Games.LogicObj.Obj_Char>())
        {
            Games.LogicObj.Obj_Char objMe = hit.collider.gameObject.GetComponent<Games.LogicObj.Obj_Char>();

            if (onClickObj != null)
            {
                if (objMe != null)
                {
                    // For an NPC, its tips notice is shown only when a tips entry exists and
                    // NPCMiscBase.IsObjInvalidDistance returns false.
                    Games.LogicObj.Obj_NPC objTarget = objMe as Games.LogicObj.Obj_NPC;

                    if (objTarget != null)
                    {
                        var tab = Games.Table.TableManager.GetNpcTipsByID(objTarget.SceneNPCID, 0);
                        if (tab != null && !NPCMiscBase.IsObjInvalidDistance(objTarget))
                        {
                            Games.Utils.CenterNotice(tab.StrDictionaryId, false);
                        }
                    }
                }

                return onClickObj(objMe, hit, this.m_bIsMouseDBClick);
            }
            return true;
        }

        if (null != hit.collider.gameObject.GetComponentInParent<NpcHeadInfoLogic>())
        {
            hit.collider.gameObject.GetComponentInParent<NpcHeadInfoLogic>().ShowDialog();
            return true;
        }

        if(null !=hit.collider.gameObject.GetComponentInParent<NpcConversionHeadInfo>())
        {
            hit.collider.gameObject.GetComponentInParent<NpcConversionHeadInfo>().OnClickTranstion();
            return true;
        }
        // Outside house scenes, a click that reaches here cancels the main player's selected
        // target, unless the player is relaxing with a card or hero.
        if (null != GameManager.CurScene && !GameManager.CurScene.IsHouseScene())
        {
            if (null != Games.LogicObj.ObjManager.MainPlayer 
            && null != Games.LogicObj.ObjManager.MainPlayer.m_selectTarget
             && !Games.LogicObj.ObjManager.MainPlayer.IsRelaxWithCard 
             && !Games.LogicObj.ObjManager.MainPlayer.IsRelaxWithHero)
            {
                Games.LogicObj.ObjManager.MainPlayer.CancelSelectTarget();
            }
        }

        // With no scene callback the hit is unhandled, so raycast-all mode moves on to the next
        // hit.
        if (onClickScene != null)
            return onClickScene(hit);
        return false;
    }

    void OnDestroy()
    {
        m_Instance = null;
    }

    /// <summary>
    /// Sets the flag only for a mouse-down event with a click count of 2, and clears it for any
    /// other event. When Event.current is null, the previous value is kept.
    /// </summary>
    void UpdateMouseDBClick()
    {
        Event e = Event.current;
        if (e == null)
        {
            return;
        }

        if (e.isMouse && e.type == EventType.MouseDown && e.clickCount == 2)
        {
            m_bIsMouseDBClick = true;
        }
        else
        {
            m_bIsMouseDBClick = false;
        }
    }

    void ProcessUserKeyboard() {}
}
