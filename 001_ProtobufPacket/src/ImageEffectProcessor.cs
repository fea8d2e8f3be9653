/*
 * Keeps an ordered list of image effects and runs them as a chain. Each frame, effects whose
 * CheckResources passes are applied one after another, ping-ponging between the caller's textures
 * or a temporary texture. The result is then copied into dest when it lands elsewhere. Static
 * helpers apply a one-off set of effects to a texture in place.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 图像特效处理器
/// </summary>
public class ImageEffectProcessor
{
    /// <summary>
    /// ProcessImage runs effects in list order; Queue order applies only after SortEffect is
    /// called.
    /// </summary>
    public List<ImageEffectBase> effects = new List<ImageEffectBase>();

    public ImageEffectProcessor()
    {
    }

    public void AddEffect(ImageEffectBase effect)
    {
        effects.Add(effect);
    }


    public void AddEffect(ImageEffectBase effect, bool enable)
    {
        // Setting enable to true fires OnEnable, so the material exists before the effect is
        // added.
        effect.enable = enable;
        effects.Add(effect);
    }

    public void RemoveEffect(ImageEffectBase effect)
    {
        effects.Remove(effect);
    }

    public void DestroyAll()
    {
        // Destroy releases each effect's material; Clear only drops the references.
        foreach (var effect in effects)
        {
            effect.Destroy();
        }
        effects.Clear();
    }

    /// <summary>
    /// 根据Order进行排序
    /// </summary>
    public void SortEffect()
    {
        effects.Sort(Comparison);
    }

    public void Clear()
    {
        effects.Clear();
    }

    /// <summary>
    /// 是否存在任何效果
    /// </summary>
    public bool HasAnyEffect()
    {
        return effects.Count > 0;
    }

    private int Comparison(ImageEffectBase e1, ImageEffectBase e2)
    {
        // Ascending Queue order, e.g. 100 sorts before 300.
        return e1.Queue() - e2.Queue();
    }
    /// <summary>
    /// 处理图像 
    /// 形参 src dest 不是数组方式的原因: 为了后期可以调用Graphic.Blit方法 , 否则需要在这个方法外立面进行循环调用
    /// </summary>
    public void ProcessImage(RenderTexture src, RenderTexture dest)
    {
        //即将执行的效果列表
        List<ImageEffectBase> tmp = new List<ImageEffectBase>();
        // Null entries and effects without a usable material are skipped for this frame only.
        foreach (var effect in effects)
        {
            if (effect == null)
                continue;
            if (effect.CheckResources())
            {
                tmp.Add(effect);
            }
        }

        RenderTexture source = src;
        RenderTexture destination = dest;
        RenderTexture finalDest = dest;

        RenderTexture tempRT = null;
        //多个效果是需要有一个全局的src 和 dest ，否则画面会丢失，而这个相同的src或dest 可以是前面或后面效果的dest 
        if(destination == null && tmp.Count > 1)
        {
            tempRT = RenderTexture.GetTemporary(source.width, source.height, 0);
            tempRT.name = "img_tmp";
            destination = tempRT;
        }
            
        int length = tmp.Count;
        for(int i = 0; i < length; i++)
        {
            ImageEffectBase effect = tmp[i];
            
             
            // With no final destination, the last effect writes to null, the current render
            // target.
            if (finalDest == null && i == length - 1)
            {
                //最后一次mat调用的渲染, 效果如果直接写入mainCam的RT,则会导致画面块，因此画面不正常时检查此处。
                effect.ProcessImage(source, null);
            }
            else
                effect.ProcessImage(source, destination);

            // Swapping after each non-final effect makes its output the next input, so with dest
            // given src is overwritten as scratch. With 2 effects: src to dest, then dest to src,
            // and the result ends in src.
            if (i < length - 1)
            {
                RenderTexture tmpRT = source;
                source = destination;
                destination = tmpRT;
            }
        }

        // With no usable effects, the frame is copied straight through; with no dest and no
        // effects, nothing is drawn.
        if (finalDest != null && length == 0)
        {
            Graphics.Blit(source, finalDest);
        }
        else if (finalDest != null && destination != finalDest)
        {
            Graphics.Blit(destination, finalDest);
        }

        if (tempRT != null)
        {
            RenderTexture.ReleaseTemporary(tempRT);
            tempRT = null;
        }
    }

    /// <summary>
    /// 应用一次效果
    /// </summary>
    public static void ProcessTexture(RenderTexture src, params ImageEffectBase[] effects)
    {
        if (src == null)
            return;
        ImageEffectProcessor processor = new ImageEffectProcessor();

        //添加效果
        for(int i = 0; i < effects.Length; i++)
        {
            // Effects passed in are enabled here and destroyed after the pass, so their materials
            // are released.
            processor.AddEffect(effects[i], true);
        }

        RenderTexture rt = RenderTexture.GetTemporary(src.width, src.height, 0);
        processor.ProcessImage(src, rt);

        processor.DestroyAll();
        // Copies the processed result back, so src is modified in place.
        Graphics.Blit(rt, src);
        RenderTexture.ReleaseTemporary(rt);
    }

    public static void BlurTexture(RenderTexture src)
    {
        ProcessTexture(src, new Blur());
    }
    public static RenderTexture ProcessTexture(Texture src, params ImageEffectBase[] effects)
    {
        if (src == null)
            return null;
        // A new, non-temporary RenderTexture owned by the caller, who must release it; the source
        // Texture itself is left untouched.
        RenderTexture rt = new RenderTexture(src.width, src.height, 0);
        rt.name = "image_process";
        rt.DiscardContents();
        Graphics.Blit(src, rt);
        ProcessTexture(rt, effects);
        return rt;
    }

    public static RenderTexture BlurTexture(Texture src)
    {
        return ProcessTexture(src, new Blur());
    }
}
