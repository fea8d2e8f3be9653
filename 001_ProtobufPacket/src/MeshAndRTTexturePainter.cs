/*
 * Paints a stroke from mouse drags on a mesh collider into a quad mesh and a canvas camera's
 * render texture, records each drawn point for replay, and drives a sky dissolve and a light-trail
 * line alongside. Update samples input at a fixed interval and runs a small state machine. Each
 * sampled drag point is ray cast to a texture coordinate, mapped into canvas-camera space and
 * handed to the stamping overload of DoAction. Stamps reuse quads from a free list or append new
 * ones in GetPoolIndex, and Scale grows each fresh quad's second UV channel until the quad returns
 * to that list. Init must run before anything is drawn, because every mesh method returns early
 * while the mesh is null.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class MeshAndRTTexturePainter : MonoBehaviour
{
	public Camera sceneCamera;
	public Camera canvasCam;

	[CustomLabel("画笔宽度")]public float brushSize =0.1f;

	[CustomLabel("扩散速度")]public float speed = 0.05f;
	[CustomLabel("扩展倍数")]public float burshScale = 1f;
	/// <summary>
	/// Largest gap in canvas units between two stamps; a longer move between samples is split into
	/// steps of this length.
	/// </summary>
	[CustomLabel("最大间隔")]public float maxSize = 0.05f;
	/// <summary>
	/// A move this short or shorter neither stamps nor advances the previous point.
	/// </summary>
	[CustomLabel("最小间隔")]public float minSize = 0.01f;
	/// <summary>
	/// Distance along the scene-camera ray at which the trail and ripple effects are placed.
	/// </summary>
	[CustomLabel("画笔特效远近")]public float raodongDis = 100f;
	public float sampleIntervalTime = 0.1f;
	/// <summary>
	/// Path length a press must already have reached to enter Doing2State; below it, releasing
	/// dissolves and wipes the stroke.
	/// </summary>
	public float reverseLen;
	public float reverseDuration = 0.5f;
	/// <summary>
	/// Once this many stamps have been laid, the state becomes OverState and input stops.
	/// </summary>
	public int MAX_PATH_POINT_COUNT = 10000;
	public float RaycastLen = 400f;
	[HideInInspector]
	public float curPathLen = 0f;
	private bool hasPrePoint = false;
	[HideInInspector]
	public List<Vector2> uvPointLs = new List<Vector2>();
	[HideInInspector]
	public bool m_enable = true;
	[HideInInspector]
	public int m_state = 3;
	public MeshFilter mf;
	public MeshRenderer skyRender;

	/// <summary>
	/// Cap on the number of points kept for the light-trail line.
	/// </summary>
	private const int MAX_VERTEX = 200;
	private Vector2 prePoint = Vector2.zero;
	private Mesh mesh;
	/// <summary>
	/// Quad indexes stamped by the latest DoAction; they are queued in ScaleIndexPool so Scale can
	/// grow them.
	/// </summary>
	private List<int> tempScaleIndex;
	private GameObject effectGo;

	/// <summary>
	/// Ready waits for a press outside the UI; Doing is a short stroke that dissolves on release
	/// (Reverse, then ReverseOver); Doing2 is a stroke past reverseLen that ends in Over on
	/// release.
	/// </summary>
	public const int ReadyState = 1;
	public const int DoingState = 2;
	public const int OverState = 3;
	public const int ReverseState = 4;
	public const int ReverseOverState = 5;
	public const int Doing2State = 6;
	public System.Action OnBegin = null;
	public System.Action OnBegin2 = null;

	private float startTime = 0;
	private float sampleCount = 0;
	private int DissolveVauleID;
	private float initialDissolveVaule;
	private Coroutine reverseCor = null;
	private int m_curPathPointCount;
	public const string DRAWCARD_raodongEffectName = "e_ck_tuowei";
	/// <summary>
	/// Clear runs before InitArray, so the template quad is built from brushSize only after the
	/// state has been reset.
	/// </summary>
	void Start()
	{
		//需要清理元素，要不然重新打开近思场景的时候，涂鸦的部分会没了
		Clear();
		startTime = Time.time;
		// Cached shader property id; the starting value read from the material is what Clear
		// restores and PlayReverse fades from.
		DissolveVauleID = Shader.PropertyToID("_DissolveVaule");
		if (skyRender.material != null)
		{
			initialDissolveVaule = skyRender.material.GetFloat(DissolveVauleID);
		}

		InitArray();
		InitLineRanderer();
	}

	/// <summary>
	/// 初始化数据
	/// </summary>
	private void InitArray()
    {
		// Template quad corners in the order (-,-), (+,+), (+,-), (-,+); GetPoolIndex's triangles
		// (0,1,2) and (1,0,3) rely on this order.
		vPosition[0] = new Vector3(-0.5f, -0.5f, 0) * brushSize;
		vPosition[1] = new Vector3(0.5f, 0.5f, 0) * brushSize;
		vPosition[2] = new Vector3(0.5f, -0.5f, 0) * brushSize;
		vPosition[3] = new Vector3(-0.5f, 0.5f, 0) * brushSize;

		vUvs[0] = new Vector2(0, 0);
		vUvs[1] = new Vector2(1, 1);
		vUvs[2] = new Vector2(1, 0);
		vUvs[3] = new Vector2(0, 1);

		vUv2s[0] = new Vector2(0, 0);
		vUv2s[1] = new Vector2(0, 0);
		vUv2s[2] = new Vector2(0, 0);
		vUv2s[3] = new Vector2(0, 0);

		// Each corner's normal points diagonally away from the quad centre.
		vNormal[0] = new Vector3(-1, -1, 0);
		vNormal[1] = new Vector3(1, 1, 0);
		vNormal[2] = new Vector3(1, -1, 0);
		vNormal[3] = new Vector3(-1, 1, 0);
	}

	void Update()
	{
		// Runs at most one sample per interval: with startTime 2 and interval 0.1, sample n runs
		// on the first frame at or after 2 + 0.1n, and a late frame catches up by one sample per
		// frame.
		if (Time.time < sampleCount * sampleIntervalTime + startTime)
		{
			return;
		}
		sampleCount++;
		if ((m_enable) && m_state != OverState)
		{
			// Holding the button paints; ReverseState ignores presses until the dissolve finishes.
			if (Input.GetMouseButton(0) && m_state != ReverseState)
			{
				Vector3 screenPos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0);
				// A press that starts on UI is ignored only while still in ReadyState, so a stroke
				// already under way keeps painting over UI.
				if (UICamera.Raycast(screenPos))
				{
					if (m_state == ReadyState)
                    {
						return;
                    }
				}
				
				if (m_state == ReadyState)
				{
					if (GameManager.SoundManager != null)
                    {
						GameManager.SoundManager.PlaySoundEffect(17000);
                    }
					//抽卡UI
					if (DrawCardController.Instance != null)
                    {
						DrawCardController.Instance.SetDrawCardShowTipsState(false);
					}
				}
				if (m_state == ReverseOverState)
				{
					if (GameManager.SoundManager != null)
					{
						GameManager.SoundManager.PlaySoundEffect(17000);
					}
				}
				// The state is picked on every sample, so a stroke moves from Doing to Doing2 once
				// curPathLen reaches reverseLen, and OnBegin2 fires only on that transition.
				if (curPathLen < reverseLen)
				{
					m_state = DoingState;
                }
                else
                {
					if (m_state == DoingState)
					{
						if (OnBegin2 != null)
						{
							OnBegin2();
						}
					}
					
					m_state = Doing2State;
                }
				DoAction();
			}
			else
			{
				// Releasing re-arms the one-shot ripple effect for the next press.
				_playEffect = true;
				// A short stroke starts the dissolve coroutine, while a long stroke is kept and
				// ends input in OverState.
				if (m_state == DoingState)
				{
					m_state = ReverseState;
					reverseCor = StartCoroutine(PlayReverse());
					if (GameManager.SoundManager != null)
					{
						GameManager.SoundManager.StopSoundEffect(17000);
					}
				}
				else if (m_state == Doing2State)
				{
					m_state = OverState;
				}
				
				if (effectGo != null)
				{
					effectGo.SetActive(false);
				}
				// The next press starts a new segment, so no stamps fill the gap from the release
				// point.
				hasPrePoint = false;
			}
		}
		else
		{
			if (effectGo != null)
            {
				effectGo.SetActive(false);
			}
			if (m_state != OverState && GameManager.SoundManager != null)
            {
				GameManager.SoundManager.StopSoundEffect(17000);
			}
		}
		// Scale grows stamps even while input is off, but not on frames skipped by the sampling
		// gate or the early UI return.
		Scale();
	}

	public void Init()
	{
		// Creates the mesh that all drawing methods need; until this runs they return early.
		mesh = new Mesh();
		mf.mesh = mesh;

		if (GameManager.CurScene != null)
		{
			effectGo = GameManager.CurScene.PlayEffect(DRAWCARD_raodongEffectName, Vector3.zero, -1, true);
			// The trail effect is created hidden and only shown while a hit is being drawn.
			if (effectGo != null)
				effectGo.SetActive(false);
		}
	}

	/// <summary>
	/// Fades the dissolve value from its starting value to 0 over reverseDuration, then wipes
	/// everything and enters ReverseOverState.
	/// </summary>
	public IEnumerator PlayReverse()
	{
		if (skyRender.material == null)
			yield break;

		float tempTime = 0;
		while (tempTime <= reverseDuration)
		{
			yield return new WaitForEndOfFrame();
			tempTime += Time.deltaTime;
			// With reverseDuration 0.5, after 0.25 s the value is half the starting value; with 0
			// the loop runs once and sets nothing.
			if (reverseDuration > 0)
				skyRender.material.SetFloat(DissolveVauleID, Mathf.Lerp(initialDissolveVaule, 0, tempTime / reverseDuration));
		}
		// Clear sets OverState, so ReverseOverState has to be assigned after it.
		Clear();
		m_state = ReverseOverState;
    }

	/// <summary>
	/// Replays a recorded stroke with its original timing, following points that are still arriving
	/// until the scene marks the end of the list.
	/// </summary>
	public IEnumerator Play(JiSiScene jisiScene)
    {
		Clear();
		if (jisiScene == null) yield break;
		List<PointData> datas = jisiScene.pointDatas;

		// Turns live input off so Update cannot draw while the replay runs.
		m_enable = false;
		//等待所有数据都得到了
		while (datas.Count <= 0)
		{
			yield return new WaitForEndOfFrame();
		}
		float firstTime = 0;
		float fStartTime = 0;
		if (datas.Count > 0 && datas[0] != null)
		{
			firstTime = datas[0].time;
			fStartTime = Time.time;
		}
		if (GameManager.SoundManager != null)
		{
			GameManager.SoundManager.PlaySoundEffect(17000);
		}
		int index = 0;
		// Keeps looping while points remain or more may arrive, waiting a frame whenever it has
		// caught up.
		while (index < datas.Count || !jisiScene.m_pointEnd)
		{
			if (index >= datas.Count)
			{
				yield return new WaitForEndOfFrame();
			}
			else 
			{
				if (datas[index] == null)
				{
					index++;
				}
				else
                {
					// The first point is drawn at once and fixes the time origin.
					if (index == 0)
					{
						DoAction(datas[index].pos, datas[index].worldPos);
						index++;
					}
					else
					{
						// Waits until the same time has passed as in the recording: with firstTime
						// 10.0 and a point at 10.4, it waits 0.4 s after fStartTime while drawing
						// interpolated points.
						while (index < datas.Count && Time.time - fStartTime < datas[index].time - firstTime)
						{
							yield return new WaitForEndOfFrame();
							if (datas[index].time - firstTime > 0)
							{
								// The fraction is measured from the start of the replay, not from
								// the previous point.
								float a = (Time.time - fStartTime) / (datas[index].time - firstTime);
								DoAction(Vector3.Slerp((Vector3)datas[index - 1].pos, (Vector3)datas[index].pos, a), datas[index].worldPos);
							}

						}
						DoAction(datas[index].pos, datas[index].worldPos);
						index++;
					}
				}
			}
		}
		if (GameManager.SoundManager != null)
		{
			GameManager.SoundManager.StopSoundEffect(17000);
		}
		m_enable = true;
	}

	/// <summary>
	/// Live drawing path: hit-tests the mouse, updates bounds, path length and effects, then stamps
	/// through the other overload and records the point only if a stamp was laid.
	/// </summary>
	private bool DoAction()
	{
		Vector2 uvWorldPosition = Vector2.zero;
		Vector3 worldPosition = Vector3.zero;
		// Bounds start at the extreme values set by Clear, so the first hit sets both min and max.
		if (HitTestUVPosition(ref uvWorldPosition, ref worldPosition))
		{
			//记录轨迹最大边界
			if (worldPosition.x > maxWorldPos.x)
				maxWorldPos.x = worldPosition.x;
			if (worldPosition.x < minWorldPos.x)
				minWorldPos.x = worldPosition.x;
			if (worldPosition.y > maxWorldPos.y)
				maxWorldPos.y = worldPosition.y;
			if (worldPosition.y < minWorldPos.y)
				minWorldPos.y = worldPosition.y;
			if (worldPosition.z > maxWorldPos.z)
				maxWorldPos.z = worldPosition.z;
			if (worldPosition.z < minWorldPos.z)
				minWorldPos.z = worldPosition.z;
			// The first hit of a segment shows the trail effect and adds no length.
			if (!hasPrePoint)
			{
				if (effectGo != null)
				{
					effectGo.SetActive(true);
				}
			}
			else
			{
				// Length is measured from the last point that was actually drawn.
				curPathLen += (uvWorldPosition - prePoint).magnitude;
			}

			if (effectGo != null)
            {
				Ray ray = sceneCamera.ScreenPointToRay(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0));
				effectGo.transform.position = ray.origin + ray.direction * raodongDis;
            }


			// Plays the ripple effect once per press, since the flag is reset only on release.
			if (_playEffect && GameManager.CurScene != null)
			{
				Ray ray = sceneCamera.ScreenPointToRay(new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0));
				GameObject raodongEffectGO = GameManager.CurScene.PlayEffect("e_bowen", Vector3.zero, 1, true);
				if(raodongEffectGO != null)
                {
					raodongEffectGO.transform.position = ray.origin + ray.direction * raodongDis;
				}
				_playEffect = false;
			}


			// Recording only drawn points keeps replay spacing the same as what was painted.
			if (DoAction(uvWorldPosition, worldPosition))
			{
				//记录轨迹
				if (JiSiScene.instance != null)
					JiSiScene.instance.SetPointData(new PointData() { pos = uvWorldPosition, time = Time.time, worldPos = worldPosition }, worldPosition);
			}

			return true;
		}
		else
		{
			// A miss ends the segment, so the next hit starts without joining the gap.
			hasPrePoint = false;
			if (effectGo != null)
            {
				effectGo.SetActive(false);
			}
		}
		return false;
	}
	/// <summary>
	/// Stamps one canvas point, or several evenly spaced points when the gap exceeds maxSize, and
	/// returns whether anything was stamped.
	/// </summary>
	private bool DoAction(Vector2 uvWorldPosition,Vector3 worldPos)
    {
		tempScaleIndex = null;
		bool result = false;
		if (!hasPrePoint )
		{
			Draw(uvWorldPosition, brushSize, out tempScaleIndex);
			hasPrePoint = true;
			prePoint = uvWorldPosition;
			uvPointLs.Add(uvWorldPosition);

			result = true;

			m_curPathPointCount ++;
		}
		else
		{
			// Skipped moves leave prePoint unchanged, so small steps add up until they pass
			// minSize.
			float dis = Vector2.Distance(prePoint, uvWorldPosition);
			//大于最小间隔进行绘画
			if (dis > minSize)
			{
				//小于最大间隔直接单次绘画，大于最大间隔拆分绘画
				if (dis <= maxSize)
				{
					Draw(uvWorldPosition, brushSize, out tempScaleIndex);
					m_curPathPointCount ++;
				}
				else
				{
					Vector2 normalize = Vector3.Normalize(uvWorldPosition - prePoint);


					// With maxSize 0.05 and a gap of 0.12, it stamps at prePoint+0.05,
					// prePoint+0.10 and then the endpoint.
					int tempCount = 1;
					List<Vector3> data = new List<Vector3>();
					while (dis > 0)
					{
						Vector2 tempV2 = uvWorldPosition;
						
						if (dis > maxSize)
						{
							tempV2 = prePoint + normalize * maxSize * tempCount;
						}
						data.Add(tempV2);
						dis -= maxSize;
						tempCount++;
					}

					Draw(data, brushSize, out tempScaleIndex);
					m_curPathPointCount += data.Count;
				}
				hasPrePoint = true;
				prePoint = uvWorldPosition;
				uvPointLs.Add(uvWorldPosition);

				result = true;
			}
		}

		// Queues the new quads so Scale grows them from zero.
		if (tempScaleIndex != null)
		{
			ScaleIndexPool.AddRange(tempScaleIndex);
		}

		//记录轨迹最大边界
		if (uvWorldPosition.x > maxUVPos.x)
			maxUVPos.x = uvWorldPosition.x;
		if (uvWorldPosition.x < minUVPos.x)
			minUVPos.x = uvWorldPosition.x;
		if (uvWorldPosition.y > maxUVPos.y)
			maxUVPos.y = uvWorldPosition.y;
		if (uvWorldPosition.y < minUVPos.y)
			minUVPos.y = uvWorldPosition.y;

		// Counts every stamp, split steps included.
		if (m_curPathPointCount >= MAX_PATH_POINT_COUNT)
        {
			m_state = OverState;
        }

		_passTime += Time.deltaTime;
		// _passTime starts at the interval, so the light line gets a point from the first call.
		if (_passTime >= MAX_TIME_LINE_INTERVAL)
        {
			 DrawCardLine(worldPos);
        }

		return result;
	}
	/// <summary>
	/// Ray casts the mouse into the scene and maps the hit's texture coordinate to canvas-camera
	/// space.
	/// </summary>
	private bool HitTestUVPosition(ref Vector2 uvWorldPosition, ref Vector3 worldPosition ) 
	{

		Vector3 screenPos = new Vector3(Input.mousePosition.x, Input.mousePosition.y, 0);

		RaycastHit hit;
		var ray = sceneCamera.ScreenPointToRay(screenPos);
		if (Physics.Raycast(ray, out hit, RaycastLen))
		{
			var meshCollider = hit.collider as MeshCollider;
			// Only a MeshCollider hit gives a usable texture coordinate, so other colliders count
			// as a miss.
			if (meshCollider == null || meshCollider.sharedMesh == null)
				return false;

			worldPosition = hit.point;
			Vector2 v2 = new Vector2(hit.textureCoord.x, hit.textureCoord.y);
			// Maps 0..1 onto -size..+size of the orthographic canvas camera: with size 5, a
			// texture coordinate of 0.3 becomes 0.3*10 - 5 = -2.
			uvWorldPosition.x = (v2.x * canvasCam.orthographicSize * 2) - (canvasCam.orthographicSize);
			uvWorldPosition.y = (v2.y * canvasCam.orthographicSize * 2) - (canvasCam.orthographicSize);
			 

			return true;
		}

		return false;
	}
	/// <summary>
	/// 顶点放大方法
	/// </summary>
	public void Scale()
	{
		// Grows each queued quad's second-UV x value and returns finished quads to the free list.
		if (mesh == null)
		{
			return;
		}

		List<Vector2> uvs = new List<Vector2>();
		mesh.GetUVs(1, uvs);
		int index = -1;
		for (int i = 0; i < uvs.Count; i++)
		{
			// Vertices come four per quad, so the quad index is the vertex index divided by four.
			int index1 = Mathf.FloorToInt(i / 4f);
			index = ScaleIndexPool.IndexOf(index1);
			if (index >= 0)
			{
				// Each call adds deltaTime*speed up to brushSize*burshScale: with 0.1, 1 and 0.05,
				// a quad needs 0.1/0.05 = 2 s of summed deltaTime to finish.
				uvs[i] = new Vector2(Mathf.Min(brushSize * burshScale, uvs[i].x + Time.deltaTime * speed), 0);
				// Only the first vertex is tested, so a quad is released once, with the 0.001
				// tolerance covering float rounding.
				if (i % 4 == 0)
				{
					if(uvs[i].x >= brushSize * burshScale-0.001)
					{
						ScaleIndexPool.RemoveAt(index);
						if (!IndexPool.Contains(index1))
						{
							IndexPool.Add(index1);
						}
					}
				}
			}
		}

		mesh.SetUVs(1, uvs);
	}
	Vector3[] vPosition = new Vector3[4];
	Vector2[] vUvs = new Vector2[4];
	Vector2[] vUv2s = new Vector2[4];
	Vector3[] vNormal = new Vector3[4];
	int[] vVerticeIndex = new int[6];

	/// <summary>
	/// Free list of quad indexes whose growth has finished and whose vertices can be moved to a new
	/// stamp.
	/// </summary>
	List<int> IndexPool = new List<int>();
	/// <summary>
	/// 顶点放大Index缓存区
	/// </summary>
	List<int> ScaleIndexPool = new List<int>();
	/// <summary>
	/// 设置可用的顶点index
	/// </summary>
	public void SetPoolIndex(List<int> indexLs)
	{
		// Adds indexes to the free list, skipping any already in it.
		if (indexLs == null)
			return;
		for (int i = 0; i < indexLs.Count; i++)
		{
			if (!IndexPool.Contains(indexLs[i]))
				IndexPool.Add(indexLs[i]);
		}
	}
	/// <summary>
	/// 获取可以使用的顶点index
	/// </summary>
	/// <param name="count"></param>
	/// <returns></returns>
	public List<int> GetPoolIndex(int count)
	{
		// Takes free quads first and appends new ones only for the shortfall, returning the quad
		// indexes to use.
		var temp = new List<int>();
		if (mesh == null)
			return temp;
		int i = count;
		for (; i > 0 && IndexPool.Count > 0; i--)
		{
			int inde = IndexPool[0];
			IndexPool.RemoveAt(0);
			temp.Add(inde);
		}
		if (temp.Count == count)
			return temp;

		var vertices = new List<Vector3>();
		mesh.GetVertices(vertices);
		int baseVertex = vertices.Count;

		var verticeUVs = new List<Vector2>();
		mesh.GetUVs(0, verticeUVs);

		var uv2s = new List<Vector2>();
		mesh.GetUVs(1,uv2s);

		var triangles = new List<int>();
		mesh.GetTriangles(triangles, 0);

		var normal = new List<Vector3>();
		mesh.GetNormals(normal);

		// New quads start as the brush-size template around the origin with zero second-UV values,
		// until Draw moves them into place.
		var newVertices = new Vector3[count * 4];
		var newVerticeUVs = new Vector2[count * 4];
		var newUv2s = new Vector2[count * 4];
		var newNormal = new Vector3[count * 4];
		var newTriangles = new int[count * 6];

		int j = 0;
		for (; i > 0; i--)
		{
			// Stops adding at 60000 vertices, so the list returned can be shorter than count.
			if(baseVertex >= 60000)
            {
				break;
            }
			newVertices[j * 4] = vPosition[0];
			newVertices[j * 4 + 1] = vPosition[1];
			newVertices[j * 4 + 2] = vPosition[2];
			newVertices[j * 4 + 3] = vPosition[3];

			newVerticeUVs[j * 4] = vUvs[0];
			newVerticeUVs[j * 4 + 1] = vUvs[1];
			newVerticeUVs[j * 4 + 2] = vUvs[2];
			newVerticeUVs[j * 4 + 3] = vUvs[3];

			newUv2s[j * 4] = vUv2s[0];
			newUv2s[j * 4 + 1] = vUv2s[1];
			newUv2s[j * 4 + 2] = vUv2s[2];
			newUv2s[j * 4 + 3] = vUv2s[3];

			// Two triangles per quad using the template's corner order.
			newTriangles[j * 6] = baseVertex;
			newTriangles[j * 6 + 1] = baseVertex + 1;
			newTriangles[j * 6 + 2] = baseVertex + 2;

			newTriangles[j * 6 + 3] = baseVertex + 1;
			newTriangles[j * 6 + 4] = baseVertex;
			newTriangles[j * 6 + 5] = baseVertex + 3;

			newNormal[j * 4] = vNormal[0];
			newNormal[j * 4 + 1] = vNormal[1];
			newNormal[j * 4 + 2] = vNormal[2];
			newNormal[j * 4 + 3] = vNormal[3];


			// The quad index of a new quad is its first vertex index divided by four.
			temp.Add(Mathf.FloorToInt(baseVertex / 4f));
			baseVertex += 4;

			j++;
		}

		vertices.AddRange(newVertices);
		mesh.SetVertices(vertices);

		verticeUVs.AddRange(newVerticeUVs);
		mesh.SetUVs(0, verticeUVs);

		uv2s.AddRange(newUv2s);
		mesh.SetUVs(1, uv2s);

		triangles.AddRange(newTriangles);
		mesh.SetTriangles(triangles,0);

		normal.AddRange(newNormal);
		mesh.SetNormals(normal);

		return temp;
	}

	public void Draw(List<Vector3> pos, float size, out List<int> indexs)
	{
		if(mesh == null)
		{
			indexs = new List<int>();
			return;
		}
		// Places each point on a quad from the pool; points without a quad are left undrawn.
		indexs = GetPoolIndex(pos.Count);
		var vertices = new List<Vector3>();
		mesh.GetVertices(vertices);
		var verticeUvs = new List<Vector2>();
		mesh.GetUVs(1, verticeUvs);

		for (int i = 0; i < pos.Count && i < indexs.Count; i++)
        {
			// Skips any index whose four vertices are not all present in the mesh.
			if (indexs[i] * 4 + 3 >= vertices.Count || indexs[i] * 4 + 3 >= verticeUvs.Count)
			{
				continue;
			}
			vertices[indexs[i] * 4] = pos[i] + new Vector3(-0.5f, -0.5f, 0) * size;
			vertices[indexs[i] * 4 + 1] = pos[i] + new Vector3(0.5f, 0.5f, 0) * size;
			vertices[indexs[i] * 4 + 2] = pos[i] + new Vector3(0.5f, -0.5f, 0) * size;
			vertices[indexs[i] * 4 + 3] = pos[i] + new Vector3(-0.5f, 0.5f, 0) * size;

			// Zeroing the second UV restarts the growth that Scale applies.
			verticeUvs[indexs[i] * 4] = new Vector2(0, 0);
			verticeUvs[indexs[i] * 4 + 1] = new Vector2(0, 0);
			verticeUvs[indexs[i] * 4 + 2] = new Vector2(0, 0);
			verticeUvs[indexs[i] * 4 + 3] = new Vector2(0, 0);
		}
		mesh.SetVertices(vertices);
		mesh.SetUVs(1, verticeUvs);
	}
	public void Draw(Vector3 pos,float size, out List<int> indexs)
	{
		if(mesh == null)
		{
			indexs = new List<int>();
			return;
		}
		// Single-point form of the list overload; it returns early without writing if no quad is
		// available or the index is out of range.
		indexs = GetPoolIndex(1);
		
		if (indexs.Count <= 0)
			return;
		var vertices = new List<Vector3>();
		mesh.GetVertices(vertices);
		if (indexs[0] * 4 + 3 >= vertices.Count)
			return;
		vertices[indexs[0] * 4] = pos + new Vector3(-0.5f, -0.5f, 0) * size;
		vertices[indexs[0] * 4 + 1] = pos + new Vector3(0.5f, 0.5f, 0) * size;
		vertices[indexs[0] * 4 + 2] = pos + new Vector3(0.5f, -0.5f, 0) * size;
		vertices[indexs[0] * 4 + 3] = pos + new Vector3(-0.5f, 0.5f, 0) * size;

		var verticeUvs = new List<Vector2>();
		mesh.GetUVs(1, verticeUvs);
		if (indexs[0] * 4 + 3 >= verticeUvs.Count)
			return;
		verticeUvs[indexs[0] * 4] = new Vector2(0, 0);
		verticeUvs[indexs[0] * 4 + 1] = new Vector2(0, 0);
		verticeUvs[indexs[0] * 4 + 2] = new Vector2(0, 0);
		verticeUvs[indexs[0] * 4 + 3] = new Vector2(0, 0);
		mesh.SetVertices(vertices);
		mesh.SetUVs(1, verticeUvs);
	}

	public void Clear()
	{
		hasPrePoint = false;
		IndexPool.Clear();
		if (mesh != null)
			mesh.Clear();
		// Renders once with a solid clear to wipe the canvas texture, then switches to Nothing so
		// later frames add to what is already there.
		canvasCam.clearFlags = CameraClearFlags.SolidColor;
		canvasCam.Render();
		canvasCam.clearFlags = CameraClearFlags.Nothing;
		m_state = OverState;
		m_enable = true;
		uvPointLs.Clear();
		ScaleIndexPool.Clear();
		// Extreme starting values let the first point set both bounds.
		minUVPos = Vector2.one * float.MaxValue;
		maxUVPos = Vector2.one * float.MinValue;
		minWorldPos = Vector3.one * float.MaxValue;
		maxWorldPos = Vector3.one * float.MinValue;
		curPathLen = 0;
		if (skyRender.material != null)
		{
			skyRender.material.SetFloat(DissolveVauleID, initialDissolveVaule);
		}
		// Stops a running dissolve so it cannot finish and clear again after this reset.
		if (reverseCor != null)
		{
			StopCoroutine(reverseCor);
			reverseCor = null;
		}
		m_curPathPointCount = 0;
		// Clears the recorded points too, so a later replay does not include the wiped stroke.
		JiSiScene jisiScene = GameManager.CurScene as JiSiScene;
		//清理掉JiSiScene单例中的轨迹
		if(jisiScene != null)
		{
			jisiScene.ClearPointData();
		}

		ClearLine();
	}

	public RenderTexture GetMask()
	{
		// The canvas camera's target texture holds the painted result.
		return canvasCam.targetTexture;
	}
	private Vector2 minUVPos = Vector2.zero;
	private Vector2 maxUVPos = Vector2.zero;
	private Vector3 minWorldPos = Vector3.zero;
	private Vector3 maxWorldPos = Vector3.zero;

	public Vector2 GetUVCenter()
    {
		// Midpoint of the drawn bounding box; right after Clear the bounds are float.MaxValue and
		// float.MinValue, which add to 0, giving (0,0).
		Vector2 result = (maxUVPos + minUVPos) / 2;
		return result;
	}
	public Vector3 GetWorldCenter()
    {
		Vector3 result = (maxWorldPos + minWorldPos) / 2;
		return result;
	}


	//--------------------------------------美术光带绘制---------------

	public LineRenderer _lineRanderer;
	
	public float startWidth = 5;
	public float endWidth = 5;

	private List<Vector3> _linePosCache = new List<Vector3>();

	/// <summary>
	/// Time the drawing calls must accumulate before DoAction adds points to the light line.
	/// </summary>
	private float MAX_TIME_LINE_INTERVAL = 0.5f;  //画线时间间隔

	private float _passTime = 0.5f; //计算抽卡持续时间

	private bool _playEffect = true;  //涟漪划动播放特效

    public void InitLineRanderer()
	{
		if (_lineRanderer == null)
			return;
		_lineRanderer.startWidth = startWidth;
		_lineRanderer.endWidth = endWidth;
	}

	/// <summary>
	/// Keeps a rolling window of world positions, dropping the oldest once MAX_VERTEX is reached,
	/// and pushes the whole window to the line renderer.
	/// </summary>
	public void DrawCardLine(Vector3 pos)
    {
		if (_lineRanderer == null)
		{
			return;
		}
			
		if (_linePosCache.Count >= MAX_VERTEX)
        {
			_linePosCache.RemoveAt(0);
		}
		_linePosCache.Add(pos);

		//显示折线路径
		_lineRanderer.positionCount = _linePosCache.Count;
		_lineRanderer.SetPositions(_linePosCache.ToArray());

	}

	/// <summary>
	/// Empties the cache even without a renderer, so the window restarts on the next stroke.
	/// </summary>
	public void ClearLine()
    {
		_linePosCache.Clear();
		if (_lineRanderer == null)
			return;
		_lineRanderer.positionCount = 0;
	}
}
