/*
 * Temporarily restyles the renderers under a target: it can swap materials or shaders and drive
 * shader float, color and texture values through one shared MaterialPropertyBlock. Init finds the
 * target (the parent character's avatar for Obj, this transform for Effect), filters its
 * renderers, saves their shared materials and blocks, and applies the material and shader swaps.
 * Begin, run on enable, restarts the animated values and sets textures; Update then writes current
 * float and color values into the block each frame and pushes it to every kept renderer. Disabling
 * calls Revert, which restores the saved state unless donotRevert is set.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class EffectChangePropery : MonoBehaviour
{
    /// <summary>
    /// A named shader float that is either the fixed value or, with autoChange, moves from 'from'
    /// to 'end' along curve over time seconds; the timer is never capped, so later reads evaluate
    /// the curve beyond 1.
    /// </summary>
    [System.Serializable]
    public class FloatProperty
    {
        public string name;
        public float value;
        public bool autoChange;
        public float from;
        public float end;
        float timer;
        public AnimationCurve curve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));
        public float time = 1;

        public float realValue
        {
            get
            {
                if (!autoChange)
                {
                    return value;
                }
                // With the default curve, time 1 and timer 0.5, the curve gives 0.5, so from 0 and
                // end 2 yield 1.
                return Mathf.Lerp(from, end, curve.Evaluate((timer / time)));
            }
        }

        public void Update()
        {
            if (!autoChange)
            {
                return;
            }
            timer += Time.deltaTime;
        }

        public void Begin()
        {
            timer = 0;
        }
    }

    /// <summary>
    /// A named shader texture, set into the block once in Begin rather than each frame.
    /// </summary>
    [System.Serializable]
    public class TexProperty
    {
        public string name;
        public Texture tex;
    }

    /// <summary>
    /// A named shader color: fixedColor when isFixed, otherwise the gradient sampled at elapsed
    /// time divided by time.
    /// </summary>
    [System.Serializable]
    public class ColorProperty
    {
        public string name;
        public Gradient color;
        public bool isFixed;
        public Color fixedColor;
        float timer;
        public float time = 1;

        public Color realValue
        {
            get
            {
                if (isFixed)
                {
                    return fixedColor;
                }
                return color.Evaluate((timer / time));
            }
        }

        public void Update()
        {
            // Counts even when isFixed, unlike FloatProperty, whose timer only advances with
            // autoChange.
            timer += Time.deltaTime;
        }

        public void Begin()
        {
            timer = 0;
        }
    }

    /// <summary>
    /// Obj targets the parent character's avatar; Effect targets this object's own hierarchy.
    /// </summary>
    public enum RenderType
    {
        Obj,
        Effect,
    }

    public RenderType type = RenderType.Effect;
    public Shader shaderChange;
    public Material matChange;
    /// <summary>
    /// Renderers whose names contain any of these substrings are left untouched.
    /// </summary>
    public string[] ignoreRenderers;
    public bool ignoreParticle = true;
    public bool ignoreObjEffect = true;
    public FloatProperty[] FloatProperties;
    public ColorProperty[] ColorProperties;
    public TexProperty[] TexProperties;
    public bool donotRevert;
    public Transform target;

    private Renderer[] _renderers;
    /// <summary>
    /// Built lazily: a null field makes each read run Init again, which also happens when the
    /// target has no renderers at all.
    /// </summary>
    private Renderer[] renderers
    {
        get
        {
            if (_renderers == null)
            {
                Init();
            }
            return _renderers;
        }
    }

    /// <summary>
    /// Keyed by renderer instance id, these hold the shared materials and property block captured
    /// before any change, for Revert to restore.
    /// </summary>
    Dictionary<int, Material[]> orgMatDic = new Dictionary<int, Material[]>();
    Dictionary<int, MaterialPropertyBlock> orgProbDict = new Dictionary<int, MaterialPropertyBlock>();

    /// <summary>
    /// Guards Begin, so a second call before disable does not reinitialise.
    /// </summary>
    private bool isStart;

    private void OnEnable()
    {
        Begin();
    }

    private void OnDisable()
    {
        // Revert runs first because it needs the saved dictionaries; target is then cleared so the
        // next enable looks it up again.
        Revert();
        isStart = false;
        block = null;
        target = null;
        orgMatDic.Clear();
    }

    private MaterialPropertyBlock block;
    void Update()
    {
        // Reading renderers may run Init, which disables this component when no target is found.
        if (renderers == null)
        {
            return;
        }
        if (FloatProperties != null)
        {
            for (int i = 0; i < FloatProperties.Length; i++)
            {
                FloatProperty pro = FloatProperties[i];
                pro.Update();
                // All renderers share one block, so each value is written once here and applied to
                // every renderer below.
                block.SetFloat(pro.name, pro.realValue);
            }
        }
        if (ColorProperties != null)
        {
            for (int i = 0; i < ColorProperties.Length; i++)
            {
                ColorProperty pro = ColorProperties[i];
                pro.Update();
                block.SetColor(pro.name, pro.realValue);
            }
        }

        for (int i = 0; i < renderers.Length; i++)
        {
            Renderer r = renderers[i];
            if (r == null)
            {
                continue;
            }
            r.SetPropertyBlock(block);
        }
    }

    public void Begin()
    {
        if (isStart)
        {
            return;
        }
        isStart = true;
        // Init captures each renderer's own block before this effect's block is applied over it.
        Init();
        // A new block starts empty, so only the values set by this component reach the renderers.
        block = new MaterialPropertyBlock();
        if (FloatProperties != null)
        {
            foreach (FloatProperty pro in FloatProperties)
            {
                pro.Begin();
            }
        }
        if (ColorProperties != null)
        {
            foreach (ColorProperty colorProperty in ColorProperties)
            {
                colorProperty.Begin();
            }
        }
        if (TexProperties != null)
        {
            if (renderers != null)
            {
                foreach (TexProperty texPro in TexProperties)
                {
                    if (!string.IsNullOrEmpty(texPro.name))
                    {
                        // The texture stays in the block, so each Update keeps reapplying it along
                        // with the animated values.
                        block.SetTexture(texPro.name, texPro.tex);
                        foreach (Renderer r in renderers)
                        {
                            if (r == null)
                            {
                                continue;
                            }
                            r.SetPropertyBlock(block);
                        }
                    }
                }
            }
        }

        // Applies the starting float and color values in the same frame instead of waiting for the
        // next Update.
        Update();
    }

    void Init()
    {
        // An assigned target is kept; only a missing one is looked up.
        if (target == null)
        {
            if (type == RenderType.Obj)
            {
                Games.LogicObj.Obj_Char obj = GetComponentInParent<Games.LogicObj.Obj_Char>();
                if (obj != null)
                {
                    target = obj.AvatarTrans;
                }

                if (obj != null)
                {
                    // Disables every other instance of this component under the same character, so
                    // only this one restyles the avatar.
                    EffectChangePropery[] pros = obj.GetComponentsInChildren<EffectChangePropery>();
                    foreach (EffectChangePropery pro in pros)
                    {
                        if (pro != this)
                        {
                            pro.enabled = false;
                        }
                    }
                }
            }
            else
            {
                target = transform;
            }
        }

        if (target == null)
        {
            enabled = false;
            return;
        }

        // Passing true includes inactive children, so renderers that are switched on later are
        // restyled as well.
        _renderers = target.GetComponentsInChildren<Renderer>(true);
        if (_renderers == null || _renderers.Length == 0)
        {
            _renderers = null;
        }

        if (_renderers != null)
        {
            List<Renderer> rends = new List<Renderer>();
            foreach (Renderer r in _renderers)
            {
                bool ignore = false;
                if (ignoreRenderers != null)
                {
                    foreach (string name in ignoreRenderers)
                    {
                        if (r.name.Contains(name))
                        {
                            ignore = true;
                            break;
                        }
                    }
                }
                // Particle renderers and layer 20 objects are excluded only while their flags are
                // set; both default to true.
                if (r.GetComponent<ParticleSystem>() != null && ignoreParticle)
                {
                    ignore = true;
                }
                if (r.gameObject.layer == 20 && ignoreObjEffect)
                {
                    ignore = true;
                }

                if (!ignore)
                {
                    rends.Add(r);
                }
            }
            _renderers = rends.ToArray();
        }

        orgMatDic.Clear();
        orgProbDict.Clear();
        if (_renderers != null)
        {
            foreach (Renderer r in _renderers)
            {
                if (r == null)
                {
                    continue;
                }
                // Snapshots are cleared and taken again on every Init, always before ChangeMat and
                // ChangeShader run.
                orgMatDic[r.GetInstanceID()] = r.sharedMaterials;

                MaterialPropertyBlock prob = new MaterialPropertyBlock();
                r.GetPropertyBlock(prob);
                orgProbDict[r.GetInstanceID()] = prob;
            }
            ChangeMat();
            ChangeShader();
        }
    }

    public void ChangeMat()
    {
        if (matChange == null)
        {
            return;
        }
        if (renderers == null)
        {
            return;
        }

        foreach (Renderer r in renderers)
        {
            if (r == null)
            {
                continue;
            }

            // Reading materials yields per-renderer instances; each one whose shader is not an
            // outline becomes a copy of matChange that takes over the old material's property
            // values.
            Material[] mats = r.materials;
            for (int i = 0; i < mats.Length; i++)
            {
                Material mat = mats[i];
                if (mat.shader.name.Contains("Outline"))
                {
                    mats[i] = mat;
                }
                else
                {
                    Material cloneMat = new Material(matChange);
                    cloneMat.CopyPropertiesFromMaterial(mat);
                    mats[i] = cloneMat;
                }
            }
            r.materials = mats;
        }
    }

    public void ChangeShader()
    {
        if (shaderChange == null)
        {
            return;
        }
        if (renderers == null)
        {
            return;
        }

        foreach (Renderer r in renderers)
        {
            if (r == null)
            {
                continue;
            }
            // Each slot gets a copy of its shared material, so the shader swap leaves the shared
            // asset unchanged; null slots stay null, and outline copies keep their shader.
            Material[] mats = new Material[r.sharedMaterials.Length];
            for (int i = 0; i < mats.Length; i++)
            {
                if (r.sharedMaterials[i] != null)
                {
                    mats[i] = new Material(r.sharedMaterials[i]);
                    if (mats[i].shader.name.Contains("Outline"))
                    {
                        continue;
                    }
                    mats[i].shader = shaderChange;
                }
            }
            r.materials = mats;
        }
    }

    public void Revert()
    {
        if (renderers == null)
        {
            return;
        }
        if (donotRevert)
        {
            return;
        }
        // The dictionaries are emptied at the end of a Revert, so a second Revert without a new
        // Init does nothing.
        if (orgMatDic.Count <= 0)
        {
            return;
        }

        foreach (Renderer r in renderers)
        {
            if (r == null)
            {
                continue;
            }
            Material[] mats;
            if (orgMatDic.TryGetValue(r.GetInstanceID(), out mats))
            {
                // Putting back the saved shared materials replaces the per-renderer copies made by
                // ChangeMat and ChangeShader.
                r.sharedMaterials = mats;
            }

            MaterialPropertyBlock prob;
            // Restoring the saved block removes this effect's values from the renderer.
            if (orgProbDict.TryGetValue(r.GetInstanceID(), out prob))
            {
                r.SetPropertyBlock(prob);
            }
            else
            {
                r.SetPropertyBlock(null);
            }
        }
        orgProbDict.Clear();
        orgMatDic.Clear();
    }

    /// <summary>
    /// Runs Init again on the current target, so the renderers present now are collected,
    /// snapshotted and restyled, then applies the current values at once.
    /// </summary>
    public void AvatarLoaded()
    {
        Init();
        Update();
    }
}
