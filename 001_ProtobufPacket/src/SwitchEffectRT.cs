/*
 * Plays a dissolve transition between two objects. Begin stores the outgoing and incoming
 * transforms and resolves a camera node. The Play coroutine captures a half-size copy of one
 * rendered frame, swaps which object is active, then runs a MaskLerp processor after each render
 * while dissolveFactor follows the curve. Finish clears the camera hooks, releases the texture and
 * processor, and deactivates this object.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class SwitchEffectRT : MonoBehaviour
{
    public LayerMask roleLayer;
    public float switchTime = 1f;
    public AnimationCurve curve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));
    public Texture2D dissolveTexture;
    public Texture2D distorTexture;
    public bool isFlip;
    public bool notUseCharCamera;
    
    public CameraNode targetCamera;
    private Transform src;
    private Transform target; 
    private bool isPlaying = false;
    private RenderTexture tmpRt;
    ImageEffectProcessor processor;

    void OnDisable()
    {
        Stop();
    }

    bool Init()
    {
        // Falls back to the main or first camera node; when none exists, Begin returns false.
        if (targetCamera == null)
        {
            // for single camera
            targetCamera = CameraPipeline.MainOrFirstCameraNode;
        }

        if (targetCamera == null)
        {
            return false;
        }

        return true;
    }

    public void SetTargetCamera(CameraNode node)
    {
        targetCamera = node;
    }


	public bool Begin( Transform src, Transform target)
    {
        // Cleans up any running transition before the new transforms replace the old ones.
        Stop();
        this.gameObject.SetActive(true);
        this.src = src;
        this.target = target;

        bool re = Init();

        if (!re)
        {
            return false;
        }

        isPlaying = true;

        return true;
	}

    public void Stop()
    {
        if (isPlaying == false)
        {
            return;
        }
        Finish();
    }

    public IEnumerator Play()
    {
        if (targetCamera == null)
            yield break;
        
        // Stops early when there is no current environment table, since the flip pass is chosen
        // from it.
        if (GameManager.EnvManager.CurEvnTable == null)
            yield break;
            
        var pipeline = targetCamera.pipeline;
        if (pipeline == null)
        {
            yield break;
        }

        if (!notUseCharCamera)
        {
            targetCamera.SplitCamera((int)roleLayer);
        }
		
		

        processor = new ImageEffectProcessor();
        var effect = new MaskLerp();
        processor.AddEffect(effect, true);

        targetCamera.MarkProcessRt = true;
        // Copies the pipeline's frame at half size into tmpRt, which becomes the effect's source
        // image. For example, 1920x1080 gives 960x540. Any previous copy is destroyed first.
        targetCamera.postRenderDel = () =>
        {
            var rt = pipeline.rt;
            if (rt == null)
                return;
            if (tmpRt != null)
            {
                GameObject.DestroyImmediate(tmpRt);
            }
            int width = rt.width >> 1;
            int height = rt.height >> 1;
            tmpRt = new RenderTexture(width, height, 0);
            tmpRt.name = "env_swithc_rt";
            tmpRt.MarkRestoreExpected( );
            effect.from = tmpRt;
            Graphics.Blit(rt, tmpRt);
        };

        yield return new WaitForEndOfFrame();
        // After one end of frame, capture stops, so tmpRt keeps the last frame from before the
        // swap.
        targetCamera.postRenderDel = null;

        var curType = GameManager.EnvManager.CurEvnTable.EnvirType;
        if (isFlip)
        {
            // With isFlip set, pass becomes 1 when EnvirType is 0 and 0 otherwise. Without isFlip,
            // the effect keeps its own pass.
            effect.pass = curType == 0 ? 1 : 0;
        }
		
        effect.dissolveFactor = 0f;

        effect.dissolveTexture = dissolveTexture;
        effect.distorTexture = distorTexture;
        // The swap comes after the capture, so the new object renders underneath while the
        // captured old frame dissolves.
        src.gameObject.SetActive(false);
        target.gameObject.SetActive(true);

        targetCamera.postRenderDel = () =>
        {
            pipeline.ProcessRt(processor);
        };

        float timer = 0;
        while (effect.dissolveFactor < 1.0f)
        {
            timer += Time.deltaTime;
            // With the default curve and switchTime 1, dissolveFactor reaches 1 after about one
            // second.
            float t = timer / switchTime;
            effect.dissolveFactor = curve.Evaluate(t);
            yield return null;
        }

        targetCamera.postRenderDel = null;
        targetCamera.MarkProcessRt = false;

        Finish();
    }

    void Finish()
    {
        if (src != null)
            src.gameObject.SetActive(false);
        // isPlaying is cleared before this object is deactivated, so the OnDisable→Stop call it
        // triggers returns early.
        isPlaying = false;
        this.gameObject.SetActive(false);
        targetCamera.postRenderDel = null;
        targetCamera.MarkProcessRt = false;

        if (tmpRt != null)
        {
            GameObject.DestroyImmediate(tmpRt );
            tmpRt = null;
        }

        if (processor != null)
        {
            processor.DestroyAll();
            processor = null;
        }

		targetCamera.RestoreSplit();
    }

}
