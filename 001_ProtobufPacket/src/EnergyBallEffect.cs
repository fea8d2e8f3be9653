/*
 * Drives an energy-ball fill display from the fraction fPercent. UpdateRefix shows the fill and
 * moves UV animations and material texture offsets linearly between per-index start and end
 * values. It plays the full effect only at exactly 1. PlayFadeOut swaps the fill object for its
 * fade-out object and plays the full fade-out only if the full effect was running. Reset and Hide
 * switch which parts are visible.
 */
using Games.Table;
using UnityEngine;
using Games.GlobeDefine;
using Games.LogicObj;
public class EnergyBallEffect : MonoBehaviour
{
    public uvAnimation[] m_RefixUV;
    public uvAnimation[] m_FadeOutRefixUV;
    public Vector2[] m_RefixVRange;
    public Renderer[] m_OtherRenderer;
    public string[] m_TextureName;
    public Vector2[] m_OtherVRange;

    public GameObject m_EnergyEffect;
    public UIPlayEffect m_FullEffect;
    public GameObject m_FadeOut;
    public UIPlayEffect m_FullFadeOut;

    void Start()
    {
        Reset();
    }

    public void UpdateRefix(float fPercent)
    {
        m_EnergyEffect.SetActive(true);
        m_FadeOut.SetActive(false);
        m_FullFadeOut.Stop();

        for (int index = 0; index < m_RefixUV.Length && index < m_RefixVRange.Length; ++index)
        {
            // Linear blend from x to y: a range of (0.2, 0.8) at 0.5 gives 0.2 + 0.6 × 0.5 = 0.5.
            // The fade-out copy gets the same value, so it matches the fill's level.
            m_RefixUV[index].TextureVDelta = m_RefixVRange[index].x + (m_RefixVRange[index].y - m_RefixVRange[index].x) * fPercent;
            m_FadeOutRefixUV[index].TextureVDelta = m_RefixVRange[index].x + (m_RefixVRange[index].y - m_RefixVRange[index].x) * fPercent;
        }
        
        // Only the first material of each renderer is changed. Only the offset's y is set, and x
        // keeps its current value.
        for (int index = 0; index < m_OtherRenderer.Length && index < m_TextureName.Length && index < m_RefixVRange.Length; ++index)
        {
            Renderer otherRenderer = m_OtherRenderer[index];
            if (otherRenderer.materials.Length <= 0)
            {
                continue;
            }

            Material otherMaterial = otherRenderer.materials[0];
            if (otherMaterial == null)
            {
                continue;
            }

            string textureName = m_TextureName[index];
            Vector2 dstOffset = otherMaterial.GetTextureOffset(textureName);
            dstOffset.y = m_OtherVRange[index].x + (m_OtherVRange[index].y - m_OtherVRange[index].x) * fPercent;
            otherMaterial.SetTextureOffset(textureName, dstOffset);
        }

        // Exact comparison: a value just under 1 stops the full effect.
        if (fPercent == 1f)
        {
            m_FullEffect.Play();
        }
        else
        {
            m_FullEffect.Stop();
        }
    }

    public void Reset()
    {
        m_EnergyEffect.SetActive(true);
        m_FullEffect.Stop();

        m_FadeOut.SetActive(false);
        m_FullFadeOut.Stop();
    }

    public void PlayFadeOut()
    {
        m_FadeOut.SetActive(true);
        // The state is read before the full effect is stopped below, so the full fade-out plays
        // only after a full ball.
        if (m_FullEffect.IsPlaying())
        {
            m_FullFadeOut.Play();
        }

        m_EnergyEffect.SetActive(false);
        m_FullEffect.Stop();
    }

    public void Hide()
    {
        m_EnergyEffect.SetActive(false);
        m_FullEffect.Stop();

        m_FadeOut.SetActive(false);
        m_FullFadeOut.Stop();
    }
}
