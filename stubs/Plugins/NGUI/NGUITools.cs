// Stand-in for NGUI's helpers (NGUITools, NGUIText, NGUIMath, RealTime): a small working replacement of the calls the code makes.
using System.Text;
using UnityEngine;

public static class NGUITools
{
    public static GameObject AddChild(GameObject parent)
    {
        GameObject go = new GameObject();
        Attach(parent, go);
        return go;
    }

    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = Object.Instantiate(prefab);
        go.name = prefab.name;
        Attach(parent, go);
        return go;
    }

    private static void Attach(GameObject parent, GameObject go)
    {
        if (parent == null)
            return;
        Transform t = go.transform;
        t.parent = parent.transform;
        t.localPosition = Vector3.zero;
        t.localRotation = Quaternion.identity;
        t.localScale = Vector3.one;
        go.layer = parent.layer;
    }

    // Detaches and destroys every child.
    public static void DestroyChildren(Transform t)
    {
        while (t.childCount > 0)
        {
            Transform child = t.GetChild(t.childCount - 1);
            child.parent = null;
            // Object.Destroy is used even outside play mode, where NGUI's DestroyChildren destroys
            // each child with DestroyImmediate instead.
            Object.Destroy(child.gameObject);
        }
    }

    public static void SetActive(GameObject go, bool state)
    {
        if (go != null)
            go.SetActive(state);
    }

    internal static T FindInParents<T>(GameObject go) where T : Component
    {
        if (go == null)
            return null;
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            T comp = t.GetComponent<T>();
            if (comp != null)
                return comp;
        }
        return null;
    }
}

public static class NGUIText
{
    /// <summary>
    /// Only two values exist here, while NGUI's Alignment also has Center, Right and Justified.
    /// </summary>
    public enum Alignment
    {
        Automatic,
        Left,
    }

    // Takes out the label encoding symbols: [RRGGBB], [RRGGBBAA], [-], [b] [i] [u] [s] [c] [sub] [sup]
    // and their closing forms, [url=...] and [/url].
    public static string StripSymbols(string text)
    {
        if (text == null)
            return null;
        StringBuilder sb = new StringBuilder(text.Length);
        int i = 0;
        while (i < text.Length)
        {
            int len = text[i] == '[' ? SymbolLength(text, i) : 0;
            if (len > 0)
            {
                i += len;
                continue;
            }
            sb.Append(text[i]);
            ++i;
        }
        return sb.ToString();
    }

    private static int SymbolLength(string text, int start)
    {
        int close = text.IndexOf(']', start);
        if (close < 0)
            return 0;
        string inner = text.Substring(start + 1, close - start - 1);
        switch (inner)
        {
            case "-":
            case "b": case "/b":
            case "i": case "/i":
            case "u": case "/u":
            case "s": case "/s":
            case "c": case "/c":
            case "sub": case "/sub":
            case "sup": case "/sup":
            case "/url":
                return close - start + 1;
        }
        if (inner.StartsWith("url="))
            return close - start + 1;
        if ((inner.Length == 6 || inner.Length == 8) && IsHex(inner))
            return close - start + 1;
        return 0;
    }

    private static bool IsHex(string s)
    {
        foreach (char c in s)
        {
            if (!((c >= '0' && c <= '9') || (c >= 'a' && c <= 'f') || (c >= 'A' && c <= 'F')))
                return false;
        }
        return true;
    }
}

public static class NGUIMath
{
    // Where the pivot sits in the widget: (0,0) bottom-left to (1,1) top-right.
    public static Vector2 GetPivotOffset(UIWidget.Pivot pv)
    {
        Vector2 v = Vector2.zero;
        if (pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Bottom)
            v.x = 0.5f;
        else if (pv == UIWidget.Pivot.TopRight || pv == UIWidget.Pivot.Right || pv == UIWidget.Pivot.BottomRight)
            v.x = 1f;
        if (pv == UIWidget.Pivot.Left || pv == UIWidget.Pivot.Center || pv == UIWidget.Pivot.Right)
            v.y = 0.5f;
        else if (pv == UIWidget.Pivot.TopLeft || pv == UIWidget.Pivot.Top || pv == UIWidget.Pivot.TopRight)
            v.y = 1f;
        return v;
    }

    public static Bounds CalculateRelativeWidgetBounds(Transform trans)
    {
        return CalculateRelativeWidgetBounds(trans, trans);
    }

    // Bounds of the active widgets under content, in relativeTo's space.
    public static Bounds CalculateRelativeWidgetBounds(Transform relativeTo, Transform content)
    {
        if (content == null || relativeTo == null)
            return new Bounds(Vector3.zero, Vector3.zero);
        UIWidget[] widgets = content.GetComponentsInChildren<UIWidget>();
        bool any = false;
        Vector3 min = Vector3.zero;
        Vector3 max = Vector3.zero;
        foreach (UIWidget w in widgets)
        {
            if (!w.enabled)
                continue;
            Vector2 offset = GetPivotOffset(w.pivot);
            float x0 = -offset.x * w.width;
            float y0 = -offset.y * w.height;
            Transform wt = w.transform;
            for (int c = 0; c < 4; ++c)
            {
                Vector3 corner = new Vector3(x0 + ((c & 1) != 0 ? w.width : 0), y0 + ((c & 2) != 0 ? w.height : 0), 0f);
                Vector3 p = relativeTo.InverseTransformPoint(wt.TransformPoint(corner));
                min = any ? new Vector3(Mathf.Min(min.x, p.x), Mathf.Min(min.y, p.y), Mathf.Min(min.z, p.z)) : p;
                max = any ? new Vector3(Mathf.Max(max.x, p.x), Mathf.Max(max.y, p.y), Mathf.Max(max.z, p.z)) : p;
                any = true;
            }
        }
        return new Bounds((min + max) * 0.5f, max - min);
    }
}

public static class RealTime
{
    public static float time { get { return Time.realtimeSinceStartup; } }
    public static float deltaTime { get { return Time.unscaledDeltaTime; } }
}
