using UnityEngine;

namespace Water
{
    // A water surface of the scene: the render textures that its reflection and refraction are
    // drawn into, which the scene discards each frame.
    public class Water : MonoBehaviour
    {
        public RenderTexture m_ReflectionTexture;
        public RenderTexture m_RefractionTexture;
    }
}
