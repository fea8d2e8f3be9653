using UnityEngine;

// Scrolls the texture of the renderer it sits on by uvAnimationRate a second, with V shifted by TextureVDelta.
public class uvAnimation : MonoBehaviour
{
    public Vector2 uvAnimationRate = new Vector2(1.0f, 0.0f);
    public float TextureVDelta = 0f;
    // A shared material scrolls every object that uses it; a copy (DynamicCombine) scrolls its own.
    public bool isShared = true;

    private Vector2 m_uvOffset = Vector2.zero;
    private Renderer m_Renderer = null;

    void LateUpdate()
    {
        if (null == m_Renderer)
        {
            m_Renderer = GetComponent<Renderer>();
            if (null == m_Renderer)
            {
                return;
            }
        }

        m_uvOffset += uvAnimationRate * Time.deltaTime;
        m_uvOffset.x -= Mathf.Floor(m_uvOffset.x);
        m_uvOffset.y -= Mathf.Floor(m_uvOffset.y);

        Material mat = isShared ? m_Renderer.sharedMaterial : m_Renderer.material;
        if (null != mat)
        {
            mat.mainTextureOffset = new Vector2(m_uvOffset.x, m_uvOffset.y + TextureVDelta);
        }
    }
}
