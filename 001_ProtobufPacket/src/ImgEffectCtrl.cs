/*
 * Generic MonoBehaviour base that builds a T effect on enable, fills it through UpdateEffect and
 * installs it into a named or main CameraPipeline via ReplaceEffect. UpdateEffect runs again on
 * each Update. On disable the controller can restore the pipeline's previous effect and then
 * destroys its own.
 */
using UnityEngine;

public abstract class ImgEffectCtrl<T>: MonoBehaviour where T:ImageEffectBase, new(){

    protected CameraPipeline pipeline;
    protected T effect;

    protected abstract void UpdateEffect(T e);

    public string pipelineName = string.Empty;
    public bool isRestore = true;

	protected virtual void OnEnable () {
        if(!string.IsNullOrEmpty(pipelineName))
        {
            pipeline = CameraPipeline.GetOrCreatePipeline(pipelineName);
        }
        else
        {
            // An empty pipelineName falls back to CameraPipeline.Main.
            pipeline = CameraPipeline.Main;
        }
        
        if(pipeline == null)
        {
            // Without a pipeline the component turns itself off; the resulting OnDisable returns
            // early because pipeline is null.
            enabled = false;
            return;
        }
        effect = new T();

        // Values are pushed before ReplaceEffect so the pipeline never receives an unconfigured
        // effect.
        UpdateEffect(effect);
        pipeline.ReplaceEffect<T>(effect);
	}
	
    protected virtual void OnDisable()
    {
        if (pipeline == null)
            return;
        if(isRestore)
            pipeline.RestoreEffect<T>();

        if (effect != null)
        {
            // Destroy releases the effect's material, and nulling the field stops reuse of the
            // destroyed instance.
            effect.Destroy();
            effect = null;
        }
    }

    protected virtual void Update()
    {   
        UpdateEffect(effect);
    }
}
