// Stand-in for the FXMaker effect library's UV scroll: plain; each frame it moves the renderer's main texture offset by the scroll speed set.
using UnityEngine;

public class NcUvAnimation : MonoBehaviour
{
    public float m_fScrollSpeedX;

    private void Update()
    {
        Renderer renderer = GetComponent<Renderer>();
        if (renderer == null || renderer.material == null)
        {
            return;
        }
        Vector2 offset = renderer.material.mainTextureOffset;
        offset.x += m_fScrollSpeedX * Time.deltaTime;
        renderer.material.mainTextureOffset = offset;
    }
}
