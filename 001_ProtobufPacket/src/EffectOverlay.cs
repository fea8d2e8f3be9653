/*
 * Drives a scrolling, distorted overlay material every frame. Awake takes the first child
 * MeshRenderer's material, and Update pushes alpha, a wrapped texture offset, distortion settings,
 * noise texture and tint into it.
 */
using UnityEngine;

public class EffectOverlay : MonoBehaviour
{
    public Texture2D overlay;
    public Vector2 distort;
    public Texture2D distortTexture;
    public Color color;
    public Vector2 speed;
    public float intensity = 1f;
    public float force = 1f;
	public Vector2 uvOffsetExtra=new Vector2(0, 0);

    protected Material material;

	protected Vector2 uvOffset=new Vector2(0,0);

    void Awake()
    {
        // Reading renderer.material gives this object its own material instance, so the per-frame
        // property writes do not touch other renderers that use the shared asset.
        MeshRenderer ren = GetComponentInChildren<MeshRenderer>(true);
        if (null != ren)
            material = ren.material;
    }

    void Update()
    {
        material.SetFloat("_Alpha", intensity);
		uvOffset += speed * Time.deltaTime;
        // Each axis wraps by one step. For example, x = 0.95 with speed 0.5 and deltaTime 0.2
        // becomes 1.05, which wraps to 0.05.
        if (uvOffset.x < 0)
			uvOffset.x += 1;
        if (uvOffset.y < 0)
			uvOffset.y += 1;

        if (uvOffset.x > 1)
			uvOffset.x -= 1;
        if (uvOffset.y > 1)
			uvOffset.y -= 1;

		material.SetTextureOffset ("_MainTex", uvOffset+uvOffsetExtra);
        material.SetVector("_Distort", distort);
        material.SetFloat("_Force", force);
        material.SetTexture("_NoiseTex", distortTexture);
        material.SetColor("_Color", color);
    }
}
