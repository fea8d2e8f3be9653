/*
 * Shows edge-of-screen arrows for objects that the main camera isn't rendering. OffScrListener
 * sits on each tracked object and reports every frame whether the manager's camera drew it. The
 * manager keeps the set of unseen transforms reported that way. In LateUpdate it returns all
 * arrows to a pool, takes one per unseen transform, places it on the border of the
 * topLeft–bottomRight rectangle, rotates its icon toward the target and hides any unused pooled
 * arrows. Listeners reach the manager through the static Ins.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
public class OffScrListener : MonoBehaviour
{
    private Transform trans;
    private bool isViewed;
    private bool first;

    void Awake()
    {
        trans = transform;
    }
    /// <summary>
    /// The first frame after enabling is skipped: OnWillRenderObject ignores it and the first
    /// LateUpdate only clears the flag, so no report is sent that frame.
    /// </summary>
    void OnEnable()
    {
        first = true;
    }
    /// <summary>
    /// Disabling is reported as visible, which removes the object from the off-screen set so no
    /// arrow points at it.
    /// </summary>
    void OnDisable()
    {
        if (OffScrNpcTipsMgr.Ins != null)
            OffScrNpcTipsMgr.Ins.BecameVisible(trans);
    }    
    /// <summary>
    /// Called for each camera that renders this object; only the manager's camera marks it as
    /// viewed.
    /// </summary>
    void OnWillRenderObject()
    {
        if (first)
            return;
        if (OffScrNpcTipsMgr.Ins != null && Camera.current == OffScrNpcTipsMgr.Ins.mainCamera)
        {
            isViewed = true;
        }
    }
    /// <summary>
    /// Rendering happens after LateUpdate, so the flag read here comes from the previous frame's
    /// render. It is cleared afterwards so it must be set again every frame.
    /// </summary>
    void LateUpdate()
    {      
        if(first)
        {
            first = false;
            return;
        }
        if (isViewed)
        {
            if (OffScrNpcTipsMgr.Ins != null)
                OffScrNpcTipsMgr.Ins.BecameVisible(trans);
        }
        else
        {
            if (OffScrNpcTipsMgr.Ins != null)
                OffScrNpcTipsMgr.Ins.BecameInvisible(trans);
        }
        isViewed = false;
    }
}
public class OffScrNpcTipsMgr : MonoBehaviour
{
    public Camera mainCamera;
    public GameObject template;//要显示出来的ob
    public static OffScrNpcTipsMgr Ins;
    HashSet<Transform> allTrans;//所有场景中的NPC
    Stack<OffScrTipItem> tipsPool;//对象池
    Stack<OffScrTipItem> activeTips;//处在激活态的OB

    public Transform topLeft;//控制区域
    public Transform bottomRight;

    void Awake()
    {
        Ins = this;
        Init();
    }
    void OnDestroy()
    {
        Ins = null;
    }

    void Init()
    {
        allTrans = new HashSet<Transform>();
        tipsPool = new Stack<OffScrTipItem>();
        activeTips = new Stack<OffScrTipItem>();
    }
    public void BecameInvisible(Transform trans)//NPC不可见 加入该Npc
    {
        // HashSet ignores duplicates, so reporting the same transform every frame is harmless.
        allTrans.Add(trans);
    }
    public void BecameVisible(Transform trans)//NPC可见 移除该Npc
    {
        allTrans.Remove(trans);
    }
    void LateUpdate()
    {
        // Nothing to place and no arrows to hide, so the frame is skipped.
        if (activeTips.Count == 0 && allTrans.Count == 0)
            return;

        Camera camera = mainCamera;//主相机
        if (camera == null)
            return;

        // Every arrow goes back to the pool first. The loop pops one per target, and whatever is
        // still pooled afterwards is hidden.
        while (activeTips.Count > 0)//先把所有在激活态的OB放回对象池
            tipsPool.Push(activeTips.Pop());

        var tl = topLeft.position;
        var br = bottomRight.position;

        foreach (Transform trans in allTrans)//对视野外的Npc处理
        {
            if (trans == null)
                continue;

            OffScrTipItem tip = null;
            if (tipsPool.Count > 0)
            {//对象池中有可用OB
                tip = tipsPool.Pop();
                if (tip != null)
                {
                    if (!tip.gameObject.activeSelf)
                        tip.gameObject.SetActive(true);
                }
            }
            else
            {//动态创建
                GameObject go = GameObject.Instantiate(template) as GameObject;
                if (go == null)
                    continue;
                go.transform.SetParent(transform);
                go.transform.localScale = new Vector3(1, 1, 1);
                go.transform.localRotation = Quaternion.identity;
                tip = go.GetComponent<OffScrTipItem>();
            }

            if (tip == null)
            {
                LogModule.WarningLog("no OffScrTipItem!");
                continue;
            }
            activeTips.Push(tip);

            // A point behind the camera is mirrored as one minus the viewport point, which flips x
            // and y around the screen centre.
            Vector3 vPortPos = camera.WorldToViewportPoint(trans.position);
            if (vPortPos.z < 0)//在相机背面 反转坐标
                vPortPos = Vector3.one - vPortPos;

            // Recentres the point to the range -1..1 around the screen centre.
            vPortPos = new Vector3(vPortPos.x - 0.5f, vPortPos.y - 0.5f, vPortPos.z) * 2.0f;

            // rotMax is the larger axis magnitude. Dividing by 2*rotMax puts the point on the
            // border. Example: (2, 0.5) gives rotMax 2, then (0.5, 0.125) plus 0.5 is (1, 0.625),
            // on the right edge.
            float rotMax = Mathf.Max(Mathf.Abs(vPortPos.x), Mathf.Abs(vPortPos.y));
            //目标上哪个
            float rot = Mathf.Atan2(vPortPos.y, vPortPos.x) * Mathf.Rad2Deg - 90.0f;

            vPortPos = (vPortPos) / (rotMax * 2) + new Vector3(0.5f, 0.5f);
            
            #region 计算位置
            Vector3 worldPos;      
            worldPos = new Vector3();
            // Maps the 0..1 border point into the control rectangle. y runs from br to tl because
            // viewport y grows upward.
            worldPos.x = Mathf.Lerp(tl.x, br.x, vPortPos.x);
            worldPos.y = Mathf.Lerp(br.y, tl.y, vPortPos.y);
            worldPos.z = 0;
            #endregion

            tip.target = trans;
            if (tip.transformCached != null)
            {
                tip.transformCached.position = worldPos;////////这才是设定其位置
                // An arrow that lands exactly on the left or right edge is pushed inward by the
                // notch offset.
                if (worldPos.x == tl.x)//刘海偏移修改
                {
                    tip.transformCached.localPosition += new Vector3(UIRootAdapter.GetNotchOffset(), 0.0f, 0.0f);
                }
                else if (worldPos.x == br.x)
                {
                    tip.transformCached.localPosition -= new Vector3(UIRootAdapter.GetNotchOffset(), 0.0f, 0.0f);
                }
            }
            if (tip.IconTransCached != null)
            {
                tip.IconTransCached.localRotation = Quaternion.Euler(0, 0, rot);
            }
              
        }

        // Arrows left in the pool are hidden but stay pooled for reuse in later frames.
        foreach (OffScrTipItem item in tipsPool)
        {
            if (item == null)
                continue;
            item.gameObject.SetActive(false);
        }
    }
}
