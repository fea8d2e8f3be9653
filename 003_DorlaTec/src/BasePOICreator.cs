/*
 * Manages one map marker: fades it in or out, hides it while it overlaps a higher-ranked marker,
 * builds its icon and text objects, and scales it with the zoom fraction. Init must run first,
 * because it gives the marker its priority, camera, bucket and map status. Show starts a fade
 * coroutine that drives the subclass's SetAlpha and turns the child objects on or off. The trigger
 * callbacks count the overlaps that should keep the marker hidden, and OnEnable restarts a fade
 * that was cut off by disabling.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using DorlaTec.DataEngine;
using DorlaTec.MapLogic;

public abstract class BasePOICreator : MonoBehaviour
{
    protected Transform m_camera;
    protected Bucket m_bucket;
    protected MapStatus m_mapStatus;
    [SerializeField]
    protected int m_priority;
    [SerializeField]
    protected int m_rank;

    [SerializeField]
    protected Int32 m_collisionCount = 0;

    /// <summary>
    /// Starts at -1, which a real zoom fraction never equals, so the first KeepSteplessEffect call
    /// always applies a scale.
    /// </summary>
    private double m_lastZoomFrac = -1;
    /// <summary>
    /// Shared by every creator and incremented once per Init, so a marker initialised earlier gets
    /// a lower priority and loses ties at equal rank.
    /// </summary>
    public static int globalPriority = 0;
    public static int GeneratePriority()
    {
        return globalPriority++;
    }

    public virtual void OnEnable()
    {
        ResumeAlphaStatus();
    }

    public virtual void Init(Transform cam, Bucket bucket, MapStatus mapStatus)
    {
        m_priority = GeneratePriority();
        m_camera = cam;
        m_bucket = bucket;
        m_mapStatus = mapStatus;
    }

	#region 二象性属性：显示和隐藏
	private const float FadeInDurationMax = 1;
	private const float FadeOutDurationMax = 1;

    abstract protected void SetAlpha(float alpha);

    /// <summary>
    /// Last alpha applied through SetAlpha; ResumeAlphaStatus compares it with m_shows.
    /// </summary>
    float m_currentAlpha = 1;
    private IEnumerator m_FadeCoroutine;

    /// <summary>
    /// Time runs from 0 to past 1 in steps of deltaTime/duration. Mathf.Lerp clamps, so the last
    /// step sets exactly endAlpha. For example, with a 1 s duration at 60 fps the fade takes about
    /// 61 frames.
    /// </summary>
    IEnumerator FadeCoroutine(float startAlpha, float endAlpha, float durationInSecond, bool fadeIn)
    {
        // Children are switched on before a fade-in so the rising alpha is visible.
        if(fadeIn)
        {
            ActiveChild(true);
        }

        float time = 0;
        while (time <= 1)
        {
            time += Time.deltaTime/durationInSecond;
            float curAlpha = Mathf.Lerp(startAlpha, endAlpha, time);

            m_currentAlpha = curAlpha;
            SetAlpha(m_currentAlpha);

            yield return null;
        }

        // Children are switched off only after a fade-out reaches zero.
        if (!fadeIn)
        {
            ActiveChild(false);
        }
    }
    /// <summary>
    /// Target visibility, which is set at once by Show; the alpha reaches it over the fade.
    /// </summary>
    protected bool m_shows = true;

    /// <summary>
    /// A coroutine stops when its object is disabled, so alpha can be left partway through a fade.
    /// A forced Show restarts the fade toward m_shows, with 0.02 of tolerance at each end.
    /// </summary>
    void ResumeAlphaStatus()
    {
        if (m_shows && m_currentAlpha < 0.98f)
        {
            Show(true, true);
        }
        else if (!m_shows && m_currentAlpha > 0.02f)
        {
            Show(false, true);
        }
    }

    void ActiveChild(bool active) 
    {
        for (int i = 0; i < this.transform.childCount; i++)
        {
            this.transform.GetChild(i).gameObject.SetActive(active);
        }
    }

    protected void Show(bool show, bool force = false)
    {

        // Without force, repeating the current state does nothing, so a running fade is not
        // restarted.
        if (!force && m_shows == show)
            return;

        m_shows = show;

        float startAlpha = 0;
        float endAlpha = 0;
        float duration = 0;
        bool isfadeIn = false;
        if (m_shows)
        {
            startAlpha = 0;
            endAlpha = 1;
            duration = FadeInDurationMax;
            isfadeIn = true;
        }
        else
        {
            startAlpha = 1;
            endAlpha = 0;
            duration = FadeOutDurationMax;
            isfadeIn = false;
        }

        // Only one fade may run at a time; otherwise two coroutines would write alpha against each
        // other. The new fade starts from 0 or 1, not from m_currentAlpha.
        if(m_FadeCoroutine != null)
        {
            StopCoroutine(m_FadeCoroutine);
            m_FadeCoroutine = null;
        }
        m_FadeCoroutine = FadeCoroutine(startAlpha, endAlpha, duration, isfadeIn);
        StartCoroutine(m_FadeCoroutine);
    }

    #endregion

    # region 碰撞相关
    void OnTriggerEnter(Collider other)
    {
        if (!other.CompareTag("POI")) 
            return;
        BasePOICreator poi = other.transform.GetComponent<BasePOICreator>();
        // The lower-ranked side of a pair counts the overlap and hides, so exactly one of the two
        // stays visible. For example, A (rank 1) meeting B (rank 2) gives A.CompareTo(B) = -1: A
        // hides and B stays shown.
        Boolean isSmaller = this.CompareTo(poi) < 0;
        if(isSmaller)
            m_collisionCount++;

        if (m_shows && poi.m_shows && isSmaller)
            Show(false);
    }

    void OnTriggerExit(Collider other)
    {
        if (!other.CompareTag("POI"))
            return;
        BasePOICreator poi = other.transform.GetComponent<BasePOICreator>();
        Boolean isSmaller = this.CompareTo(poi) < 0;
        if (isSmaller)
            m_collisionCount--;

        // Clamping back to zero keeps extra exits from driving the count negative.
        if (m_collisionCount <= 0)
        {
            Show(true);
            m_collisionCount = 0;
        }
    }

    /// <summary>
    /// Orders first by m_rank and then by m_priority; a negative result means this marker yields.
    /// </summary>
    public int CompareTo(BasePOICreator obj)
    {
        if (this.m_rank != obj.m_rank)
            return this.m_rank - obj.m_rank;
        else
            return this.m_priority - obj.m_priority;
    }
    #endregion

    protected List<int> GetIconTextureRect(int iconIndex)
    {
        // Looks the icon up by its index as a string key. CreateICON reads the entries as x, y,
        // width and height in atlas pixels.
        var iconCoord = DorlaTec.DataEngine.StyleManager.m_iconStyleDict[iconIndex.ToString()];
        return iconCoord;
    }

    #region 创建标签和 图标

    protected GameObject CreateTEXT(string text, Color color, int fontSize,int characterSize)
    {
		GameObject go = GameObject.Instantiate(MapPrefabManager.sharedManager.textPrefab) as GameObject;


        TextMesh tm = go.GetComponentInChildren<TextMesh>();
        tm.text = text;
        tm.fontSize = fontSize;
        tm.characterSize = characterSize;
        tm.color = color;
        tm.anchor = TextAnchor.MiddleCenter;
        tm.alignment = TextAlignment.Left;
        return go;
    }

    protected GameObject CreateICON(int iconIndex)
    {
        if (iconIndex == -1)
            return null;

        var xywh = GetIconTextureRect(iconIndex);
        //每个图片的宽高
        float width = 238.0f;
        float height = 1120.0f;
        float x = xywh[0];
        float y = xywh[1];
        float w = xywh[2];
        float h = xywh[3];

        var halfWidth = w / 2.0f;
        var halfHeight = h / 2.0f;

		GameObject go = GameObject.Instantiate(MapPrefabManager.sharedManager.iconPrefab) as GameObject;
        Mesh mesh = go.GetComponent<MeshFilter>().mesh;
        mesh.subMeshCount = 1;

        List<Vector3> vertices = new List<Vector3>(4);
        // Each corner sits halfWidth/2 and halfHeight/2 from the centre on the XZ plane. For
        // example, w = 40 gives x from -10 to 10.
        vertices.Add(new Vector3(-halfWidth/2.0f, 0, halfHeight/2.0f));
        vertices.Add(new Vector3(halfWidth/2.0f, 0, halfHeight/2.0f));
        vertices.Add(new Vector3(-halfWidth/2.0f, 0, -halfHeight/2.0f));
        vertices.Add(new Vector3(halfWidth/2.0f, 0, -halfHeight/2.0f));
        mesh.vertices = vertices.ToArray();

        int[] triangles = new int[] { 0, 1, 2, 1, 3, 2 }; //顺时针为正面
        mesh.SetTriangles(triangles, 0);

        float rectUU = x / width;
        // V is flipped because atlas y is measured from the top. For example, y = 0 and h = 112
        // give a top V of 1 and a bottom V of 0.9.
        float rectUV = 1 - y / height;

        float rectBU = (x + w) / width;
        float rectBV = 1 - y / height;

        float rectUAU = x / width;
        float rectUAV = 1 - (y + h) / height;

        float rectBAU = (x + w) / width;
        float rectBAV = 1 - (y + h) / height;

        List<Vector2> uvs = new List<Vector2>(4);
        uvs.Add(new Vector2(rectUU, rectUV));
        uvs.Add(new Vector2(rectBU, rectBV));
        uvs.Add(new Vector2(rectUAU, rectUAV));
        uvs.Add(new Vector2(rectBAU, rectBAV));
        mesh.uv = uvs.ToArray();

        mesh.RecalculateNormals();

        return go;
    }

    /// <summary>
    /// Returns the footprint on the ground plane: Rect x comes from local x and Rect y from local
    /// z, centred on the local position and sized from the renderer's world bounds.
    /// </summary>
    protected Rect GetIconRect(GameObject go){
        Bounds bound = go.GetComponent<MeshRenderer>().bounds;
        Vector3 pos = go.transform.localPosition;

        float left = pos.x - bound.size.x / 2;
        float bottom = pos.z - bound.size.z / 2;
        float width = bound.size.x;
        float height = bound.size.z;
        
        return new Rect(left, bottom, width, height);
    }

    protected Rect GetTextRect(GameObject go){
        Bounds bound = go.GetComponent<TextMesh>().GetComponent<Renderer>().bounds;
        Vector3 pos = go.transform.localPosition;
        
        float left = pos.x - bound.size.x / 2;
        float bottom = pos.z - bound.size.z / 2;
        float width = bound.size.x;
        float height = bound.size.z;
        
        return new Rect(left, bottom, width, height);
    }

    /// <summary>
    /// Smallest rectangle that covers both inputs.
    /// </summary>
    protected Rect RectUnion(Rect r1, Rect r2){
        float left = (r1.xMin < r2.xMin) ? r1.xMin : r2.xMin;
        float right = (r1.xMax > r2.xMax) ? r1.xMax : r2.xMax;
        float bottom = (r1.yMin < r2.yMin) ? r1.yMin : r2.yMin;
        float top = (r1.yMax > r2.yMax) ? r1.yMax : r2.yMax;

        return new Rect(left, bottom, right - left, top - bottom);
    }
    #endregion

    /// <summary>
    /// Returns early when Init has not run yet.
    /// </summary>
    protected void KeepSteplessEffect()
    {
        if (m_mapStatus == null)
            return;
        
        double fraction = m_mapStatus.currentNode.GetZoomLevelFraction ();
        // Scale is written only when the fraction changes, which avoids touching the transform
        // every frame.
        if (m_lastZoomFrac != fraction) {
            m_lastZoomFrac = fraction;
            // X and Z shrink linearly from 1 at fraction 0 to 0.5 at fraction 1; for example, 0.5
            // gives 0.75. Y stays at 1.
            float scale = Mathf.Lerp (1, 0.5f, (float)fraction);
            transform.localScale = new Vector3 (scale, 1f, scale);
        }
    }
}
