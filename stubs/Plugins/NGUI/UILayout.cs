// Stand-in for NGUI's layout components (UIPanel, UIGrid, UITable, UIScrollView, UIWrapContent, UICenterOnChild, SpringPanel, UIDragScrollView, UIDragObject, UIAnchor, UIRoot): plain; they place children in order, keep clip values and move content, and draw nothing.
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIPanel : UIRect
{
    private float mAlpha = 1f;

    public int depth;
    public Vector4 baseClipRegion = Vector4.zero;
    public Vector2 clipOffset = Vector2.zero;
    public Vector2 clipSoftness = new Vector2(4f, 4f);

    public override float alpha
    {
        get { return mAlpha; }
        set { mAlpha = Mathf.Clamp01(value); }
    }

    public Vector4 finalClipRegion
    {
        get { return new Vector4(baseClipRegion.x + clipOffset.x, baseClipRegion.y + clipOffset.y, width, height); }
    }

    // Without a clip size the panel covers the screen.
    public float width { get { return baseClipRegion.z > 0f ? baseClipRegion.z : Screen.width; } }
    public float height { get { return baseClipRegion.w > 0f ? baseClipRegion.w : Screen.height; } }

    // A point is visible when it lies inside the clip region (in the panel's space).
    public bool IsVisible(Vector3 worldPos)
    {
        // Alpha is not checked, so points still count as visible here, while in NGUI a panel whose
        // alpha is near zero shows nothing.
        if (baseClipRegion.z <= 0f || baseClipRegion.w <= 0f)
            return true;
        Vector3 local = transform.InverseTransformPoint(worldPos);
        Vector4 clip = finalClipRegion;
        return Mathf.Abs(local.x - clip.x) <= clip.z * 0.5f && Mathf.Abs(local.y - clip.y) <= clip.w * 0.5f;
    }

    // How far content spanning min..max (panel space) must move to lie inside the clip region:
    // content smaller than the region moves to its start, larger content so that it leaves no gap.
    public Vector3 CalculateConstrainOffset(Vector2 min, Vector2 max)
    {
        Vector4 clip = finalClipRegion;
        float hx = clip.z * 0.5f;
        float hy = clip.w * 0.5f;
        return new Vector3(
            ConstrainAxis(min.x, max.x, clip.x - hx, clip.x + hx, false),
            ConstrainAxis(min.y, max.y, clip.y - hy, clip.y + hy, true), 0f);
    }

    private static float ConstrainAxis(float min, float max, float clipMin, float clipMax, bool fromTop)
    {
        if (max - min <= clipMax - clipMin)
            return fromTop ? clipMax - max : clipMin - min;
        if (min > clipMin)
            return clipMin - min;
        if (max < clipMax)
            return clipMax - max;
        return 0f;
    }

    public bool IsVisible(UIWidget w)
    {
        return w != null && w.isVisible && IsVisible(w.transform.position);
    }
}

public class UIGrid : UIWidgetContainer
{
    public delegate void OnReposition();

    public enum Sorting
    {
        /// <summary>
        /// Only None and Custom exist here, while NGUI's grid also sorts alphabetically,
        /// horizontally and vertically.
        /// </summary>
        None,
        Custom,
    }

    public Sorting sorting = Sorting.None;
    public int maxPerLine;
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public bool repositionNow;
    public OnReposition onReposition;
    public Comparison<Transform> onCustomSort;

    // The children in order: hierarchy order, then the chosen sorting.
    public List<Transform> GetChildList()
    {
        List<Transform> list = new List<Transform>();
        Transform t = transform;
        for (int i = 0; i < t.childCount; ++i)
        {
            Transform child = t.GetChild(i);
            if (child.gameObject.activeSelf)
                list.Add(child);
        }
        if (sorting == Sorting.Custom && onCustomSort != null)
            StableSort(list, onCustomSort);
        return list;
    }

    private static void StableSort(List<Transform> list, Comparison<Transform> cmp)
    {
        List<KeyValuePair<int, Transform>> indexed = new List<KeyValuePair<int, Transform>>();
        for (int i = 0; i < list.Count; ++i)
            indexed.Add(new KeyValuePair<int, Transform>(i, list[i]));
        indexed.Sort((a, b) =>
        {
            int c = cmp(a.Value, b.Value);
            return c != 0 ? c : a.Key.CompareTo(b.Key);
        });
        for (int i = 0; i < list.Count; ++i)
            list[i] = indexed[i].Value;
    }

    public Transform GetChild(int index)
    {
        List<Transform> list = GetChildList();
        return index >= 0 && index < list.Count ? list[index] : null;
    }

    public bool RemoveChild(Transform t)
    {
        if (t == null || t.parent != transform)
            return false;
        t.parent = null;
        Reposition();
        return true;
    }

    // Lays the children out cell by cell, maxPerLine to a line (0: one line).
    public void Reposition()
    {
        repositionNow = false;
        List<Transform> list = GetChildList();
        int x = 0;
        int y = 0;
        foreach (Transform t in list)
        {
            // Rows always run left to right and then down, with none of the arrangement, pivot or
            // smoothing options of NGUI's grid.
            t.localPosition = new Vector3(cellWidth * x, -cellHeight * y, t.localPosition.z);
            if (++x >= maxPerLine && maxPerLine > 0)
            {
                x = 0;
                ++y;
            }
        }
        if (onReposition != null)
            onReposition();
    }

    void Start()
    {
        Reposition();
    }

    void Update()
    {
        if (repositionNow)
            Reposition();
    }
}

public class UITable : UIWidgetContainer
{
    public bool hideInactive = true;
    public Vector2 padding = Vector2.zero;
    public UIWidget.Pivot pivot = UIWidget.Pivot.TopLeft;
    public UIWidget.Pivot cellAlignment = UIWidget.Pivot.TopLeft;
    public bool repositionNow;

    // Stacks the children in hierarchy order, each below the one before, using their widgets' bounds.
    public void Reposition()
    {
        repositionNow = false;
        Transform t = transform;
        float y = 0f;
        for (int i = 0; i < t.childCount; ++i)
        {
            Transform child = t.GetChild(i);
            if (hideInactive && !child.gameObject.activeSelf)
                continue;
            Bounds b = NGUIMath.CalculateRelativeWidgetBounds(child);
            // Children go into a single column, and pivot and cellAlignment are not read here,
            // unlike NGUI's table, which uses them to place cells.
            child.localPosition = new Vector3(padding.x - b.min.x, y - b.max.y - padding.y, child.localPosition.z);
            y -= b.size.y + padding.y * 2f;
        }
    }

    void Start()
    {
        Reposition();
    }

    void Update()
    {
        if (repositionNow)
            Reposition();
    }
}

public class UIScrollView : MonoBehaviour
{
    public delegate void OnDragNotification();

    public enum Movement
    {
        Horizontal,
        Vertical,
        Unrestricted,
    }

    private UIPanel mPanel;
    private bool mBoundsValid;
    private Bounds mBounds;

    public Movement movement = Movement.Horizontal;
    public UIWidget.Pivot contentPivot = UIWidget.Pivot.TopLeft;
    public bool isDragging;
    public OnDragNotification onDragFinished;
    public OnDragNotification onMomentumMove;
    public OnDragNotification onStoppedMoving;

    public UIPanel panel
    {
        get
        {
            if (mPanel == null)
                mPanel = GetComponent<UIPanel>();
            return mPanel;
        }
    }

    public Bounds bounds
    {
        get
        {
            if (!mBoundsValid)
            {
                mBounds = NGUIMath.CalculateRelativeWidgetBounds(transform, transform);
                mBoundsValid = true;
            }
            return mBounds;
        }
    }

    public bool canMoveHorizontally
    {
        get { return (movement == Movement.Horizontal || movement == Movement.Unrestricted) && bounds.size.x > ClipSize().x; }
    }

    public bool canMoveVertically
    {
        get { return (movement == Movement.Vertical || movement == Movement.Unrestricted) && bounds.size.y > ClipSize().y; }
    }

    private Vector2 ClipSize()
    {
        UIPanel p = panel;
        return p != null ? new Vector2(p.width, p.height) : Vector2.zero;
    }

    public void InvalidateBounds()
    {
        mBoundsValid = false;
    }

    // stops a spring that is pulling the content, so that a move set now stays
    public void DisableSpring()
    {
        SpringPanel sp = GetComponent<SpringPanel>();
        if (sp != null)
            sp.enabled = false;
    }

    // Moves the content and shifts the panel's clip the other way, so the view stays put.
    public void MoveRelative(Vector3 relative)
    {
        transform.localPosition += relative;
        UIPanel p = panel;
        if (p != null)
            p.clipOffset = new Vector2(p.clipOffset.x - relative.x, p.clipOffset.y - relative.y);
    }

    public void ResetPosition()
    {
        InvalidateBounds();
        // contentPivot is ignored and the view always goes to the start, while NGUI resets to the
        // corner that contentPivot names.
        SetDragAmount(0f, 0f, false);
    }

    // Pulls the content back so that it covers the clip region where it can.
    public bool RestrictWithinBounds(bool instant)
    {
        UIPanel p = panel;
        if (p == null)
            return false;
        Bounds b = bounds;
        Vector3 offset = p.CalculateConstrainOffset(b.min, b.max);
        if (movement == Movement.Horizontal)
            offset.y = 0f;
        else if (movement == Movement.Vertical)
            offset.x = 0f;
        if (offset.sqrMagnitude < 0.0001f)
            return false;
        // The move is always instant, while NGUI springs the content back when instant is false.
        MoveRelative(offset);
        return true;
    }

    // 0..1 per axis: 0 shows the content's start (left/top), 1 its end.
    public void SetDragAmount(float x, float y, bool updateScrollbars)
    {
        UIPanel p = panel;
        if (p == null)
            return;
        Bounds b = bounds;
        Vector4 clip = p.finalClipRegion;
        float hx = clip.z * 0.5f;
        float hy = clip.w * 0.5f;
        Vector2 target = new Vector2(clip.x, clip.y);
        if (movement != Movement.Vertical && b.size.x > clip.z)
            target.x = Mathf.Lerp(b.min.x + hx, b.max.x - hx, x);
        if (movement != Movement.Horizontal && b.size.y > clip.w)
            target.y = Mathf.Lerp(b.max.y - hy, b.min.y + hy, y);
        MoveRelative(new Vector3(clip.x - target.x, clip.y - target.y, 0f));
    }

    // No scroll bars are drawn.
    public void UpdateScrollbars(bool recalculateBounds)
    {
        if (recalculateBounds)
            InvalidateBounds();
    }
}

public class UIWrapContent : MonoBehaviour
{
    public int itemHeight = 100;
}

public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);

    private GameObject mCenteredObject;

    public OnCenterCallback onCenter;
    public bool recenterOnStart = true;

    public GameObject centeredObject { get { return mCenteredObject; } }

    // Moves the scroll view so that the target sits at the panel's centre, then calls onCenter.
    public void CenterOn(Transform target)
    {
        if (target == null)
            return;
        UIScrollView sv = NGUITools.FindInParents<UIScrollView>(gameObject);
        if (sv != null && sv.panel != null)
        {
            Vector4 clip = sv.panel.finalClipRegion;
            Vector3 local = sv.transform.InverseTransformPoint(target.position);
            Vector3 offset = new Vector3(clip.x - local.x, clip.y - local.y, 0f);
            if (sv.movement == UIScrollView.Movement.Horizontal)
                offset.y = 0f;
            else if (sv.movement == UIScrollView.Movement.Vertical)
                offset.x = 0f;
            // The scroll view jumps at once, while NGUI's CenterOn starts a SpringPanel instead.
            sv.MoveRelative(offset);
        }
        mCenteredObject = target.gameObject;
        if (onCenter != null)
            onCenter(mCenteredObject);
    }

    private void Recenter()
    {
        Transform t = transform;
        // Recentering picks the first child, while NGUI picks the child closest to the panel's
        // centre.
        if (t.childCount > 0)
            CenterOn(t.GetChild(0));
    }

    void Start()
    {
        if (recenterOnStart)
            Recenter();
    }
}

public class SpringPanel : MonoBehaviour
{
    public Vector3 target = Vector3.zero;
    public float strength = 10f;

    // Springs the panel's content towards pos over the next frames.
    public static SpringPanel Begin(GameObject go, Vector3 pos, float strength)
    {
        SpringPanel sp = go.GetComponent<SpringPanel>();
        if (sp == null)
            sp = go.AddComponent<SpringPanel>();
        sp.target = pos;
        sp.strength = strength;
        sp.enabled = true;
        return sp;
    }

    void Update()
    {
        Transform t = transform;
        Vector3 before = t.localPosition;
        // Scaled Time.deltaTime drives the spring, so it halts when timeScale is zero, unlike
        // NGUI, which uses real time, and no onFinished callback exists here.
        Vector3 after = Vector3.Lerp(before, target, 1f - (float)System.Math.Exp(-strength * Time.deltaTime));
        bool done = (after - target).sqrMagnitude < 0.01f;
        if (done)
            after = target;
        t.localPosition = after;
        UIPanel p = GetComponent<UIPanel>();
        if (p != null)
            p.clipOffset = new Vector2(p.clipOffset.x - (after.x - before.x), p.clipOffset.y - (after.y - before.y));
        if (done)
            enabled = false;
    }
}

public class UIDragScrollView : MonoBehaviour
{
}

public class UIDragObject : MonoBehaviour
{
    public float momentumAmount = 35f;
}

public class UIAnchor : MonoBehaviour
{
    public Vector2 pixelOffset = Vector2.zero;
}

public class UIRoot : MonoBehaviour
{
    public static List<UIRoot> list = new List<UIRoot>();

    /// <summary>
    /// activeHeight is fixed at 720 here, while NGUI's UIRoot derives it from its scaling style and
    /// the screen height.
    /// </summary>
    private int mManualHeight = 720;

    public int activeHeight { get { return mManualHeight; } }

    void OnEnable()
    {
        list.Add(this);
    }

    void OnDisable()
    {
        list.Remove(this);
    }

    // the root's scale maps activeHeight pixels onto two world units, as the UI camera sees them
    public void UpdateScale(bool updateAnchors = true)
    {
        float size = 2f / activeHeight;
        transform.localScale = new Vector3(size, size, size);
    }
}
