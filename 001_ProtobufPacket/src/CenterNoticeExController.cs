/*
 * Shows a stack of floating notice labels above a start point and pools their objects. NewNotice
 * tweens each live entry up one slot and slides the new one into the bottom slot. Update counts
 * every entry down, starts its alpha fade near the end of its life and then hides it. Expired
 * entries leave the live queue from its head into a free queue, which NewNotice reuses before it
 * instantiates the template. Messages sent through CacheNotice while no instance exists wait in a
 * static queue until a controller is enabled.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CenterNoticeExController : MonoBehaviour
{
    public UnityEngine.Transform beginPos;

    private Transform m_Trans;

    public UnityEngine.GameObject template;

    private Queue<Notice> noticeQ;

    private Queue<Notice> freedNotice;

    public float height = 15;

    public int maxNotice = 3;

    public float liveTime = 3;

    public float fadeOutTime = 0.5f;

    private static System.Collections.Generic.Queue<string> CachedNotice = new System.Collections.Generic.Queue<string>();

    public static CenterNoticeExController Ins
    {
        get;
        private set;
    }

    public static void CacheNotice(string msg)
    {
        CachedNotice.Enqueue(msg);
    }

    public Transform CachedTrans
    {
        get
        {
            return m_Trans ?? (m_Trans = transform);
        }
    }

    private UIPanel clipPanel = null;

    private void Awake()
    {
        noticeQ = new Queue<Notice>();
        freedNotice = new Queue<Notice>();
        clipPanel = GetComponent<UIPanel>();
        UICamera.onScreenResize += OnScreenResize;
    }

    private void OnEnable()
    {
        Ins = this;
        // Drained messages skip repeat filtering, so duplicates queued while disabled all appear.
        while (CachedNotice.Count > 0)
        {
            NewNotice(CachedNotice.Dequeue(), false);
        }
    }

    private void OnDisable()
    {
        Ins = null;
    }

    public void OnScreenResize()
    {
        if (clipPanel != null)
        {
            clipPanel.UpdateAnchors();
        }
    }

    private void OnDestroy()
    {
        Ins = null;
    }

    private void Update()
    {
        if (noticeQ == null)
        {
            return;
        }

        if (noticeQ.Count > 0)
        {
            foreach (Notice item in noticeQ)
            {
                item.liveTime -= Time.deltaTime;
                item.fadeOutTime -= Time.deltaTime;

                // fadeOutTime here is a countdown set to liveTime minus the fade length. With
                // liveTime 3 and fadeOutTime 0.5, the fade starts after 2.5 s and the label is
                // hidden at 3 s.
                if (item.fadeOutTime <= 0 && !item.isFadeOuting)
                {
                    item.fadeOutTween = TweenAlpha.Begin(item.go, fadeOutTime, 0, 0);
                    item.isFadeOuting = true;
                }

                if (item.liveTime <= 0)
                {
                    item.go.SetActive(false);
                }

            }
        }

        // Only the head is checked, so at most one entry is freed per frame. Entries are queued in
        // arrival order with the same lifetime, so the head expires first.
        if (noticeQ.Count > 0 && noticeQ.Peek() != null && noticeQ.Peek().liveTime <= 0)
        {
            freedNotice.Enqueue(noticeQ.Dequeue());
        }
    }

    //判断消息是否有重复
    private bool IsContainNotice(string msg)
    {
        foreach (Notice item in noticeQ)
        {
            if (item.lb.text == msg)
            {
                return true;
            }
        }
        return false;
    }

    public void NewNotice(string msg, bool bFilterRepeat = false) // 是否过滤重复公告
    {
        if (string.IsNullOrEmpty(msg))
        {
            return;
        }


        if (IsContainNotice(msg) && bFilterRepeat)
        {
            return;
        }

        // When the stack is full, the oldest entry moves to the free queue and is picked up again
        // below as the object for this message.
        if (noticeQ.Count >= maxNotice)
        {
            freedNotice.Enqueue(noticeQ.Dequeue());
        }

        if (noticeQ.Count > 0)
        {
            int index = noticeQ.Count;
            // The oldest entry is visited first and gets the highest slot. With two live entries,
            // they tween to GetPos(2) and GetPos(1), which leaves slot 0 for the new one.
            foreach (Notice item in noticeQ)
            {
                TweenPosition tw = TweenPosition.Begin(item.go, 0.2f, GetPos(index--));
                tw.worldSpace = true;
                tw.method = UITweener.Method.EaseInOut;
                item.popTween = tw;
            }
        }

        Notice notice = null;

        if (freedNotice.Count <= 0)
        {
            // A fresh entry is an empty wrapper parented under this transform that holds a
            // template copy. The wrapper is what gets moved, faded and toggled. If instantiation
            // fails, the wrapper is destroyed and the message is dropped.
            GameObject noticeRoot = new GameObject("notice");
            GameObject go = GameObject.Instantiate(template) as GameObject;
            if (go == null)
            {
                GameObject.Destroy(noticeRoot);
                return;
            }
            go.SetActive(true);
            AssetManager.SetObjParent(noticeRoot, CachedTrans);
            AssetManager.SetObjParent(go, noticeRoot.transform);

            notice = new Notice(){
                go = noticeRoot,
                liveTime = liveTime,
                lb = go.GetComponent<UILabel>()
            };
        }
        else
        {
            notice = freedNotice.Dequeue();
        }

        //设置弹出数据
        notice.liveTime = liveTime;
        notice.fadeOutTime = liveTime - fadeOutTime;
        notice.isFadeOuting = false;

        var popTween = notice.popTween;
        // A reused entry may still carry a running move or fade. Disabling them and rewinding the
        // fade keeps it from drifting or staying transparent.
        if (popTween != null)
        {
            popTween.enabled = false;
        }
        if (notice.fadeOutTween != null)
        {
            notice.fadeOutTween.ResetToBeginning();
            notice.fadeOutTween.enabled = false;
        }

        //设置初始位置
        if (noticeQ.Count <= 0)
        {
            notice.go.transform.position = GetPos(0);
        }
        else
        {
            // Placed below the bottom slot so the tween added further down slides it up into slot
            // 0. The first entry of an empty stack is placed directly.
            notice.go.transform.position = GetPos(-1);
        }

        if (notice.lb != null)
        {
            notice.lb.text = msg;
        }

        // Cycling the active state re-runs the enable handlers of its components, including for a
        // reused entry that is still active.
        notice.go.SetActive(false);
        notice.go.SetActive(true);

        //设置位置动画（否则直接移动过去出现顿挫感）
        if (noticeQ.Count > 0)
        {
            TweenPosition tw = TweenPosition.Begin(notice.go, 0.2f, GetPos(0));
            tw.worldSpace = true;
            tw.method = UITweener.Method.EaseInOut;
            notice.popTween = tw;
        }
        noticeQ.Enqueue(notice);
    }

    private Vector3 GetPos(int index)
    {
        // Slots are spaced by height along beginPos's local Y axis and converted to world space,
        // which is why the tweens set worldSpace. With height 15, slot 2 is local (0, 30, 0).
        Vector3 localPos = new Vector3(0, (index * height), 0);
        Vector3 pos = beginPos.TransformPoint(localPos);
        return pos;
    }

    public class Notice
    {
        public GameObject go;

        public float liveTime = 0;

        public float fadeOutTime = 0;

        public UILabel lb;

        public UITweener popTween; // 插入时的动画
        public UITweener fadeOutTween; // 淡出动画
        public bool isFadeOuting; // 淡出动画进行中标记
    }
}
