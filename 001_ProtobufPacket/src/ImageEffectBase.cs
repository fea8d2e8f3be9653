/*
 * Base class for post effects that ImageEffectProcessor runs. Toggling enable calls OnEnable or
 * OnDisable, which build or destroy a material from the shader named by GetShaderName. Each frame
 * the processor calls CheckResources to decide whether ProcessImage runs, and Queue gives the sort
 * order. The remaining helpers check platform capabilities and record the result in isSupported.
 */
using UnityEngine;
using System.Collections;
using System;

public class ImageEffectBase
{
    public string name;

    /// <summary>
    /// These capability flags are refreshed by every CheckSupport call rather than set once.
    /// </summary>
    protected bool supportHDRTextures = true;
    protected bool supportDX11 = false;
    protected bool isSupported = true;

    /// <summary>
    /// Once loaded, the shader is kept and reused by later CreateMat calls.
    /// </summary>
    Shader shader_;
    public Shader shader { get { return shader_; } private set { shader_ = value; } }

    Material material_;
    public Material material { get { return material_; } private set { material_ = value; } }

    private bool isEnable;// 当前状态
    /// <summary>
    /// 销毁，包含OnDisable和OnDestroy
    /// </summary>
    public void Destroy()
    {
        // OnDisable is called directly without changing isEnable, so the enable property still
        // reads true afterwards.
        OnDisable();
        OnDestroy();
    }
    /// <summary>
    //状态设置
    /// </summary>
    public bool enable {
        get
        {
            return isEnable;
        }
        set
        {
            // Hooks fire only on a real transition, so assigning true twice builds the material
            // once.
            bool tmp = isEnable;
            isEnable = value;
            if (tmp != isEnable)
            {
                if (isEnable)
                {
                    OnEnable();
                }
                else
                {
                    OnDisable();
                }
            }
            
        }
    }
    /// <summary>
    /// 效果顺序,越小越先执行
    /// </summary>
    public virtual int Queue()
    {
        // The processor's comparison sorts ascending by this value.
        return 100;
    }
    /// <summary>
    /// Overrides that skip base.OnEnable leave material null, and CheckResources then returns
    /// false.
    /// </summary>
    public virtual void OnEnable() { CreateMat(); }
    public virtual void OnDisable() { CleanUpMat(); }
    public virtual void OnDestroy() { }
    /// <summary>
    /// 图像处理方法
    /// </summary>
    public virtual void ProcessImage(RenderTexture source, RenderTexture destination) { }
    /// <summary>
    /// 默认创建材质方法,如果需要额外处理overwrite
    /// </summary>
    protected virtual void CreateMat()
    {
        // Only the first creation resolves the shader name; later enables reuse the cached shader.
        if (shader == null)
        {
            string shaderName = GetShaderName();
            // The base GetShaderName returns null, so such an effect never gets a material and is
            // skipped by the processor.
            if (string.IsNullOrEmpty(shaderName))
                return ;
            shader = LoadShader(shaderName);
        }
        // Passing the current material lets it be reused when it still uses the same supported
        // shader.
        material = CheckShaderAndCreateMaterial(shader, material);
    }
    /// <summary>
    /// 默认材质清理
    /// </summary>
    protected virtual void CleanUpMat()
    {
        if (material)
        {
            // The field is not nulled, but Unity treats a destroyed object as equal to null, so
            // the next CreateMat builds a fresh material.
            UnityEngine.Object.DestroyImmediate(material);
        }
    }

    #region Effect's methods

    protected virtual Shader LoadShader(string shaderName)
    {
        // AssetManager.FindShader is tried first; Shader.Find is the fallback only when it returns
        // null.
        Shader shader = AssetManager.FindShader(shaderName);
        if (shader != null)
            return shader;
        return Shader.Find(shaderName);
    }
    /// <summary>
    /// 对应shader的名称
    /// </summary>
    protected virtual string GetShaderName()
    {
        return null;
    }


    /// <summary>
    /// Returns the existing material when it is live, uses shader s and s is supported; an
    /// unsupported shader marks the effect unsupported, logs a warning and yields null; otherwise
    /// it makes a new material.
    /// </summary>
    protected Material CheckShaderAndCreateMaterial(Shader s, Material m2Create)
    {
        if (!s)
        {
            Debug.LogWarning("Missing shader in " + ToString());
            return null;
        }

        if (s.isSupported && m2Create && m2Create.shader == s)
            return m2Create;
        
        if (!s.isSupported)
        {
            NotSupported();
            Debug.LogWarning("The shader " + s.ToString() + " on effect " + ToString() + " is not supported on this platform!");
            return null;
        }
        else
        {
            m2Create = new Material(s);
            // DontSave keeps the runtime material out of the saved scene.
            m2Create.hideFlags = HideFlags.DontSave;
            if (m2Create)
                return m2Create;
            else
                return null;
        }
    }

    /// <summary>
    /// Same reuse-or-create logic as CheckShaderAndCreateMaterial, except that an unsupported
    /// shader returns null silently and leaves isSupported unchanged.
    /// </summary>
    protected Material CreateMaterial(Shader s, Material m2Create)
    {
        if (!s)
        {
            Debug.LogWarning("Missing shader in " + ToString());
            return null;
        }

        if (m2Create && (m2Create.shader == s) && (s.isSupported))
            return m2Create;

        if (!s.isSupported)
        {
            return null;
        }
        else
        {
            m2Create = new Material(s);
            m2Create.hideFlags = HideFlags.DontSave;
            if (m2Create)
                return m2Create;
            else
                return null;
        }
    }

    // Returns true if image effects are supported.
    protected bool CheckSupport()
    {
        return CheckSupport(false);
    }

    // Returns true if the image effect is supported and its material is available.
    public virtual bool CheckResources()
    {
        // CheckSupport resets isSupported to true before testing, so an earlier NotSupported from
        // an unsupported shader does not persist past this call.
        CheckSupport(false);

        // This warning is logged on every call while unsupported, before the material check.
        if (!isSupported)
            ReportAutoDisable();
        // A missing material returns false even on a supported platform.
        if (material == null)
            return false;

        return isSupported;
    }

    // Returns true if image effects are supported and if (and only if)
    // depth textures are also supported when 'needDepth' is given as 'true'.
    protected bool CheckSupport(bool needDepth)
    {
        isSupported = true;
        supportHDRTextures = SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.ARGBHalf);

        // Shader level 50 corresponds to shader model 5.0; the result is only read through
        // Dx11Support.
        supportDX11 = SystemInfo.graphicsShaderLevel >= 50 && SystemInfo.supportsComputeShaders;
  
        if (!SystemInfo.supportsImageEffects)
        {
            NotSupported();
            return false;
        }

        // Depth render texture support is tested only when the caller asks for it.
        if (needDepth && !SystemInfo.SupportsRenderTextureFormat(RenderTextureFormat.Depth))
        {
            NotSupported();
            return false;
        }

        return true;
    }

    // Returns true if the image effect is supported and if (and only if)
    // depth textures are also supported when 'needDepth' is given as 'true'.
    protected bool CheckSupport(bool needDepth, bool needHdr)
    {
        if (!CheckSupport(needDepth))
            return false;

        // supportHDRTextures has just been refreshed by the CheckSupport call above.
        if (needHdr && !supportHDRTextures)
        {
            NotSupported();
            return false;
        }

        return true;
    }

    public bool Dx11Support()
    {
        return supportDX11;
    }

    protected void ReportAutoDisable()
    {
        Debug.LogWarning("The image effect " + ToString() + " has been disabled as it's not supported on the current platform.");
    }


    protected void NotSupported()
    {
        isSupported = false;
    }

    public bool IsSupported()
    {
        return isSupported;
    }

    /// <summary>
    /// Draws four strips along the edges of dest, each one pixel thick, in every pass of the given
    /// material, using a 0 to 1 orthographic projection.
    /// </summary>
    protected void DrawBorder(RenderTexture dest, Material material)
    {
        RenderTexture.active = dest;

        // Fixed at true, so texture V runs from 1 at the first vertex pair to 0 at the second.
        bool invertY = true;
        // Set up the simple Matrix
        GL.PushMatrix();
        GL.LoadOrtho(); // Note: z value of vertices don't make a difference because we are using ortho projection

        for (int i = 0; i < material.passCount; i++)
        {
            material.SetPass(i);

            float y1, y2;
            if (invertY)
            {
                y1 = 1.0f; y2 = 0.0f;
            }
            else
            {
                y1 = 0.0f; y2 = 1.0f;
            }

            // left
            float x1 = 0.0f;
            // One pixel in normalized units; for a 1920 wide target the strip spans x 0 to 1/1920.
            float x2 = 0.0f + 1.0f / (dest.width * 1.0f);
            float y = 0.0f;
            float height = 1.0f;
            // All four quads share one GL.Begin/End block per pass.
            GL.Begin(GL.QUADS);

            GL.TexCoord2(0.0f, y1); GL.Vertex3(x1, y, 0.1f);
            GL.TexCoord2(1.0f, y1); GL.Vertex3(x2, y, 0.1f);
            GL.TexCoord2(1.0f, y2); GL.Vertex3(x2, height, 0.1f);
            GL.TexCoord2(0.0f, y2); GL.Vertex3(x1, height, 0.1f);

            // right
            x1 = 1.0f - 1.0f / (dest.width * 1.0f);
            x2 = 1.0f;
            y = 0.0f;
            height = 1.0f;

            GL.TexCoord2(0.0f, y1); GL.Vertex3(x1, y, 0.1f);
            GL.TexCoord2(1.0f, y1); GL.Vertex3(x2, y, 0.1f);
            GL.TexCoord2(1.0f, y2); GL.Vertex3(x2, height, 0.1f);
            GL.TexCoord2(0.0f, y2); GL.Vertex3(x1, height, 0.1f);

            // top
            x1 = 0.0f;
            x2 = 1.0f;
            y = 0.0f;
            // The third and fourth quads are the strips at y 0 and y 1, each 1/height tall.
            height = 0.0f + 1.0f / (dest.height * 1.0f);

            GL.TexCoord2(0.0f, y1); GL.Vertex3(x1, y, 0.1f);
            GL.TexCoord2(1.0f, y1); GL.Vertex3(x2, y, 0.1f);
            GL.TexCoord2(1.0f, y2); GL.Vertex3(x2, height, 0.1f);
            GL.TexCoord2(0.0f, y2); GL.Vertex3(x1, height, 0.1f);

            // bottom
            x1 = 0.0f;
            x2 = 1.0f;
            y = 1.0f - 1.0f / (dest.height * 1.0f);
            height = 1.0f;

            GL.TexCoord2(0.0f, y1); GL.Vertex3(x1, y, 0.1f);
            GL.TexCoord2(1.0f, y1); GL.Vertex3(x2, y, 0.1f);
            GL.TexCoord2(1.0f, y2); GL.Vertex3(x2, height, 0.1f);
            GL.TexCoord2(0.0f, y2); GL.Vertex3(x1, height, 0.1f);

            GL.End();
        }
        GL.PopMatrix();
    }
    #endregion
}
