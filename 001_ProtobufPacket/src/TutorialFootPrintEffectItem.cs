/*
 * Shows one footprint of a guide trail and fades its glow. SetData must run first: it attaches the
 * MaterialPropertyBlock, reads the base _TintColor and shifts the print sideways by index parity.
 * After that, SetHighLight(true) resets alpha to 1, and Update lowers it each frame and pushes the
 * colour through the block.
 */
using UnityEngine;

public class TutorialFootPrintEffectItem : MonoBehaviour
{
    public Transform m_footPrint;
    public Transform m_lightFoot;
    public Transform m_blackFoot;

    public MeshRenderer m_lightMeshRenderer;
    /// <summary>
    /// Fade rate in alpha per second; starting from 1, the glow reaches 0 after about 0.71 s.
    /// </summary>
    private float m_Speed = 1.4f;

    private MaterialPropertyBlock m_MaterialPropertyBlock = null;
    private Color m_Color;
    private float m_curAlpha;

    public void SetData(int index)
    {
        m_MaterialPropertyBlock = new MaterialPropertyBlock();
        m_lightMeshRenderer.SetPropertyBlock(m_MaterialPropertyBlock);

        Material mat = m_lightMeshRenderer.material;
        if (mat!=null && mat.HasProperty("_TintColor"))
        {
            m_Color = mat.GetColor("_TintColor");
        }
        // Odd indices sit at +0.2 on local x and even ones at -0.2, so consecutive prints
        // alternate like left and right feet.
        if (index % 2 > 0)
        {
            m_footPrint.localPosition = new Vector3(0.2f, 0f, 0f);
        }
        else
        {
            m_footPrint.localPosition = new Vector3(-0.2f, 0f, 0f);
        }
    }

    private void Update()
    {
        if (m_curAlpha < 0f)
            return;

        m_curAlpha -= Time.deltaTime * m_Speed;
        // Clamped at 0 so alpha never goes negative; the glow stays invisible until the next
        // highlight.
        if (m_curAlpha < 0f )
        {
            m_curAlpha = 0f;
        }

        m_Color.a = m_curAlpha;
        // Before SetData has run there is no block, so only the stored alpha changes.
        if (m_MaterialPropertyBlock != null)
        {
            m_MaterialPropertyBlock.SetColor("_TintColor", m_Color);
            m_lightMeshRenderer.SetPropertyBlock(m_MaterialPropertyBlock);
        }
    }

    public void SetHighLight(bool isLight)
    {
       // Only true has an effect; false leaves any running fade untouched.
       if (isLight)
        {
            m_curAlpha = 1f;
        }
    }
}
