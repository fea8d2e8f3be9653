/*
 * Plays a one-shot, decaying _Frequency value on this object's renderer through a
 * MaterialPropertyBlock. Awake disables the component, so it runs only after other code enables
 * it. Update then restarts the value at 1 if it is spent and lowers it by half of deltaTime each
 * frame, reaching 0 after about 2 seconds. At that point it clears the block and disables itself
 * again.
 */
using UnityEngine;

public class DynamicGrass : MonoBehaviour
{
    float frequency;
    int propHash = -1;
    Renderer com_renderer;
    MaterialPropertyBlock block;

    void Awake()
    {
        enabled = false;
        propHash = Shader.PropertyToID("_Frequency");
    }
    void Start()
    {
        com_renderer = gameObject.GetComponent<Renderer>();
    }

    void Update()
    {
        if (frequency <= 0)
            frequency = 1.0f;
        if (null == com_renderer)
        {
            return;
        }
        if (null == block)
        {
            block = new MaterialPropertyBlock();
        }
        block.SetFloat(propHash, frequency);
        com_renderer.SetPropertyBlock(block);

        frequency -= Time.deltaTime / 2;
        if (frequency <= 0)
        {
            com_renderer.SetPropertyBlock(null);

            enabled = false;
        }
    }
}
