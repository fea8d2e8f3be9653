/*
 * Switches a scene between environment variants. Index 0 selects the day set and every other index
 * selects the alternate set. The switch swaps renderer material arrays, copies per-environment
 * lightmap textures into slots reserved from LightmapMgr, and toggles day and night objects. The
 * first Use call reserves slots and remaps renderer lightmap indices to them. OnDestroy hands the
 * slots back.
 */
using UnityEngine;

public class EnvAdditive : MonoBehaviour
{
    [System.Serializable]
    public struct EnvMaterial
    {
        public Renderer renderer;
        public Material[] mats0;
        public Material[] mats1;

        /// <summary>
        /// Index 0 selects mats0, and any other value selects mats1.
        /// </summary>
        public void Use(int index)
        {
            renderer.sharedMaterials = index == 0 ? mats0 : mats1;
        }
    }

    [System.Serializable]
    public struct LightmapInfo
    {
        public Texture2D[] colorTex;
        [ColorUsage(false, true, 0, 8, 0.125f, 3)]
        public Color ambientColor;
        [HideInInspector]
        public LightmapRendererInfo[] rendererInfos;
    }

    [System.Serializable]
    public struct LightmapRendererInfo
    {
        public Renderer renderer;
        public int lightmapIndex;
        public Vector4 lightmapScaleOffset;
    }

    [System.Serializable]
    public struct LightmapRendererInfoS
    {
        public Renderer renderer;
        public int lightmapIndex;
    }

    public int currEnvIndex;
    public GameObject shareRoot;
    public GameObject diffDay;
    public GameObject diffNight;

	[HideInInspector]
	public EnvMaterial[] shareNodes;
    [Space]
    public LightmapInfo[] lightmapInfos;
    [HideInInspector]
    public LightmapRendererInfoS[] s_rendererInfos;
    [HideInInspector]
    public LightmapRendererInfo[] ns_rendererInfos;

    /// <summary>
    /// Filled through ReserveSlot's out parameter. It maps a local lightmap index to the global
    /// slot that was reserved for it.
    /// </summary>
    private int[] assignedLightmapIndex;
    private LightmapData[] assginedLightmapDatas;
    /// <summary>
    /// Starts true, so the first Use call runs SetupLightmap even when index already equals
    /// currEnvIndex.
    /// </summary>
    private bool dirty = true;

    void Awake()
    {
    }

    void OnDestroy()
    {
        LightmapMgr.Ins.RemoveLightmap(assignedLightmapIndex);
    }

    public void Use(int index, bool useLight = true, bool doActive = true)
    {
        if (index < 0) return;
        // Skips the work when the requested environment is already applied and the setup has been
        // done.
        if (currEnvIndex == index && !dirty) return;

        if (dirty)
        {
            SetupLightmap();
            dirty = false;
        }
        ApplyMaterial(index);
        if (useLight)
            ApplyLightmap(index);
        if (doActive)
            ApplyActive(index);
        currEnvIndex = index;
    }

    public void ApplyActive(int index)
    {
        // SetActive is called only when the state differs. Index 0 activates diffDay and hides
        // diffNight; any other index does the reverse.
        if (diffDay != null && diffDay.activeSelf != (index == 0))
            diffDay.SetActive(index == 0);
        if (diffNight != null && diffNight.activeSelf != !(index == 0))
            diffNight.SetActive(!(index == 0));
    }

    public void SetupLightmap()
    {
        // Slots are reserved only once, sized to the largest colorTex set. For example, infos
        // holding 2 and 3 textures reserve 3 slots.
        if (assginedLightmapDatas == null)
        {
            int maxLightmap = 0;
            foreach (var li in lightmapInfos)
            {
                if (li.colorTex.Length > maxLightmap)
                    maxLightmap = li.colorTex.Length;
            }
            assginedLightmapDatas = LightmapMgr.Ins.ReserveSlot(maxLightmap, out assignedLightmapIndex);
        }
        ApplyLightmapIndex();
    }

    public void ApplyMaterial(int index)
    {
        if (shareNodes != null)
        {
            foreach (var m in shareNodes)
            {
                m.Use(index);
            }
        }
    }

    public void ApplyLightmap(int index)
    {
        if (lightmapInfos != null && index < lightmapInfos.Length)
        {
            var info = lightmapInfos[index];
            if (info.colorTex != null)
            {
                for (int i = 0; i < info.colorTex.Length; i++)
                {
                    // Writes into the reserved LightmapData entries, so this needs SetupLightmap
                    // to have run first, which Use guarantees.
                    assginedLightmapDatas[i].lightmapColor = info.colorTex[i];
                }
                LightmapMgr.Ins.SetLightmap();
            }
            if (info.rendererInfos != null)
            {
                foreach (var ri in info.rendererInfos)
                {
                    ri.renderer.lightmapIndex = ri.lightmapIndex;
                    ri.renderer.lightmapScaleOffset = ri.lightmapScaleOffset;
                }
            }
        }
    }

    /// <summary>
    /// s_ entries only remap their lightmap index through assignedLightmapIndex. ns_ entries also
    /// restore their stored scale and offset. For example, local index 1 with slots {5,6} makes the
    /// renderer use lightmap 6.
    /// </summary>
    public void ApplyLightmapIndex()
    {
        if (s_rendererInfos != null)
        {
            foreach (var ri in s_rendererInfos)
            {
                ri.renderer.lightmapIndex = assignedLightmapIndex[ri.lightmapIndex];
            }
        }
        if (ns_rendererInfos != null)
        {
            foreach (var ri in ns_rendererInfos)
            {
                ri.renderer.lightmapIndex = assignedLightmapIndex[ri.lightmapIndex];
                ri.renderer.lightmapScaleOffset = ri.lightmapScaleOffset;
            }
        }
    }
}
